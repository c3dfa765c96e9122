// Stand-in for Android.App.Service and IntentService: services are plain objects that the host
// creates and whose callbacks it calls.
using Android.Content;

namespace Android.App
{
    public abstract class Service : Context
    {
        public virtual void OnCreate() { }
        public virtual void OnDestroy() { }
    }

    public abstract class IntentService : Service
    {
        protected IntentService() { }
        protected IntentService(string name) { Name = name; }
        public string Name { get; }
        protected abstract void OnHandleIntent(Intent intent);
        public void PerformHandleIntent(Intent intent) => OnHandleIntent(intent);
    }
}
