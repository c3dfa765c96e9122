// Stand-in for GCMSharp (the old push registration client). No push server is reached: Register
// records the request and, as GCM does, hands the device's registration id (kept once issued) to
// the app's GCMIntentService; the host delivers messages through the service's Perform* methods.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Android.Content;

namespace GCMSharp.Client
{
    public static class GCMRegistrar
    {
        const string Prefs = "com.google.android.gcm";
        const string RegId = "regId";

        public static IReadOnlyList<string> SenderIds { get; private set; } = Array.Empty<string>();

        /// <summary>Raised when the app asks for a registration, with its sender ids.</summary>
        public static event Action<string[]> RegistrationRequested;

        /// <summary>
        /// Both checks do nothing here; GCMRegistrar's throw when the device or the manifest cannot
        /// use GCM.
        /// </summary>
        public static void CheckDevice(Context context) { }
        public static void CheckManifest(Context context) { }

        public static void Register(Context context, params string[] senderIds)
        {
            SenderIds = senderIds ?? Array.Empty<string>();
            RegistrationRequested?.Invoke(senderIds);
            var service = AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
                .FirstOrDefault(t => t.Name == "GCMIntentService" && t.IsSubclassOf(typeof(GCMBaseIntentService)) && !t.IsAbstract);
            if (service == null)
                return;
            string id = GetRegistrationId(context);
            if (id.Length == 0)
                id = Guid.NewGuid().ToString("N");
            Task.Run(() => ((GCMBaseIntentService)Activator.CreateInstance(service)).PerformRegistered(id));
        }

        /// <summary>
        /// Only clears the stored id and runs no service callback, whereas a GCM unregistration
        /// ends in OnUnRegistered.
        /// </summary>
        public static void UnRegister(Context context) => SetRegistrationId(context, "");

        public static string GetRegistrationId(Context context) =>
            context.GetSharedPreferences(Prefs, FileCreationMode.Private).GetString(RegId, "");

        public static bool IsRegistered(Context context) => GetRegistrationId(context).Length > 0;

        internal static void SetRegistrationId(Context context, string id) =>
            context.GetSharedPreferences(Prefs, FileCreationMode.Private).Edit().PutString(RegId, id).Commit();
    }

    public abstract class GCMBaseIntentService : IntentService
    {
        protected GCMBaseIntentService(params string[] senderIds) { SenderIds = senderIds; }

        public string[] SenderIds { get; }

        protected abstract void OnRegistered(Context context, string registrationId);
        protected abstract void OnUnRegistered(Context context, string registrationId);
        protected abstract void OnMessage(Context context, Intent intent);
        protected abstract void OnError(Context context, string errorId);
        protected virtual bool OnRecoverableError(Context context, string errorId) => true;

        protected override void OnHandleIntent(Intent intent) { }

        // Entry points for the host, standing for the push service's callbacks.
        public void PerformRegistered(string registrationId)
        {
            GCMRegistrar.SetRegistrationId(this, registrationId);
            OnRegistered(this, registrationId);
        }

        public void PerformUnRegistered(string registrationId)
        {
            GCMRegistrar.SetRegistrationId(this, "");
            OnUnRegistered(this, registrationId);
        }

        public void PerformMessage(Intent intent) => OnMessage(this, intent);
        public void PerformError(string errorId) => OnError(this, errorId);
        public bool PerformRecoverableError(string errorId) => OnRecoverableError(this, errorId);
    }
}
