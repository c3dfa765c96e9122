// Stand-in for Android.App.Activity and Application. The lifecycle methods are protected as on
// Android; the host drives them through the public Perform* methods or through ActivityHost.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Velrivel.AndroidStandIn;

namespace Android.App
{
    public class Application : Context
    {
        static Context context;
        static readonly Dictionary<string, object> services = new Dictionary<string, object>();

        /// <summary>The application context. The host may set its own Application subclass.</summary>
        public static Context Context
        {
            get => context ??= new Application();
            set => context = value;
        }

        public virtual void OnCreate() { }

        /// <summary>
        /// Only these six names map to a manager. Any other name, such as the clipboard or location
        /// service, gives null here, where Android returns its manager.
        /// </summary>
        static readonly Dictionary<string, Type> serviceTypes = new Dictionary<string, Type>
        {
            [ConnectivityService] = typeof(Android.Net.ConnectivityManager),
            [WindowService] = typeof(WindowManager),
            [NotificationService] = typeof(NotificationManager),
            [DownloadService] = typeof(DownloadManager),
            [KeyguardService] = typeof(KeyguardManager),
            [ShortcutService] = typeof(Android.Content.PM.ShortcutManager),
        };

        internal static object SystemService(string name) =>
            serviceTypes.TryGetValue(name, out var type) ? SystemService(type) : null;

        internal static object SystemService(Type type)
        {
            lock (services)
            {
                if (!serviceTypes.ContainsValue(type))
                    return null;
                if (!services.TryGetValue(type.FullName, out var service))
                    services[type.FullName] = service = Activator.CreateInstance(type, true);
                return service;
            }
        }
    }

    public class Activity : Context
    {
        Window window;
        bool created;

        internal Activity Caller;
        internal int RequestCode = -1;
        internal Result ResultCode = Result.Canceled;
        internal Intent ResultData;

        public Intent Intent { get; set; } = new Intent(Intent.ActionMain);
        public Application Application => Application.Context as Application;
        public Context BaseContext => this;
        public Window Window => window ??= new Window(this);
        public IWindowManager WindowManager => (IWindowManager)GetSystemService(WindowService);
        public bool IsFinishing { get; private set; }
        public bool IsDestroyed { get; private set; }
        public ScreenOrientation RequestedOrientation { get; set; } = ScreenOrientation.Unspecified;
        /// <summary>
        /// This is always an action bar, whatever the theme. Android gives null when the activity's
        /// theme has no action bar.
        /// </summary>
        public virtual ActionBar ActionBar { get; } = new ActionBar();

        protected virtual void OnCreate(Bundle savedInstanceState) { created = true; }
        protected virtual void OnStart() { }
        protected virtual void OnRestart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnNewIntent(Intent intent) { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }
        public virtual void OnBackPressed() { Finish(); }

        // Entry points for the host, in Android's order: Create, Start, Resume ... Pause, Stop, Destroy.
        public void PerformCreate(Bundle savedInstanceState)
        {
            OnCreate(savedInstanceState);
            // Only OnCreate is checked for a call to base. Android also throws when an override of
            // OnStart, OnResume, OnPause, OnStop or OnDestroy skips that call.
            if (!created)
                throw new InvalidOperationException(GetType().Name + " did not call through to base.OnCreate()");
        }
        public void PerformStart() => OnStart();
        public void PerformRestart() { OnRestart(); OnStart(); }
        public void PerformResume() => OnResume();
        public void PerformPause() => OnPause();
        public void PerformStop() => OnStop();
        public void PerformDestroy() { IsDestroyed = true; OnDestroy(); }
        public void PerformNewIntent(Intent intent) => OnNewIntent(intent);
        public void PerformActivityResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);
        public void PerformBackPressed() => OnBackPressed();

        public override void StartActivity(Intent intent) => ActivityHost.Start(this, intent, -1);
        public void StartActivity(Type type) => StartActivity(new Intent(this, type));
        public virtual void StartActivityForResult(Intent intent, int requestCode) => ActivityHost.Start(this, intent, requestCode);

        public void SetResult(Result resultCode) => SetResult(resultCode, null);
        public void SetResult(Result resultCode, Intent data) { ResultCode = resultCode; ResultData = data; }

        public virtual void Finish()
        {
            if (IsFinishing)
                return;
            IsFinishing = true;
            ActivityHost.Finished(this);
        }

        public void RunOnUiThread(Action action) => ActivityHost.RunOnUiThread(action);

        public void RequestPermissions(string[] permissions, int requestCode) => ActivityHost.RequestPermissions(this, permissions, requestCode);
        public Permission CheckSelfPermission(string permission) => ActivityHost.CheckPermission(permission);

        public void SetContentView(View view) => Window.SetContentView(view);
        public void AddContentView(View view, ViewGroup.LayoutParams @params) => Window.AddContentView(view, @params);
        public View FindViewById(int id) => Window.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => Window.FindViewById(id) as T;
    }

    public class ActionBar : Java.Lang.Object
    {
        public bool IsShowing { get; private set; } = true;
        public string Title { get; set; }
        public void Show() => IsShowing = true;
        public void Hide() => IsShowing = false;
        /// <summary>
        /// Both calls are ignored here. On Android they show the up arrow and make the home icon
        /// respond to taps.
        /// </summary>
        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) { }
        public void SetHomeButtonEnabled(bool enabled) { }
    }
}
