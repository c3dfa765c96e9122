// The stand-in's activity manager: the activity stack, starting activities (own ones are created
// and driven through their lifecycle; system ones - chooser, picker, camera, browser - are recorded
// and answered by the host or a test), results, permissions, broadcasts and the UI thread.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;

namespace Velrivel.AndroidStandIn
{
    public sealed class SystemIntent
    {
        internal SystemIntent(Intent intent, Activity caller, int requestCode) { Intent = intent; Caller = caller; RequestCode = requestCode; }
        public Intent Intent { get; }
        public Activity Caller { get; }
        /// <summary>-1 when the caller wants no result.</summary>
        public int RequestCode { get; }
        public bool Answered { get; internal set; }
    }

    public static class ActivityHost
    {
        static readonly List<Activity> stack = new List<Activity>();
        static readonly List<SystemIntent> systemIntents = new List<SystemIntent>();
        static readonly List<Intent> broadcasts = new List<Intent>();
        static readonly HashSet<string> granted = new HashSet<string>();

        public static IReadOnlyList<Activity> Activities { get { lock (stack) return stack.ToArray(); } }
        public static Activity Current { get { lock (stack) return stack.LastOrDefault(); } }

        /// <summary>Intents for other apps (chooser, pickers, camera, browser, settings...), in order.</summary>
        public static IReadOnlyList<SystemIntent> SystemIntents { get { lock (systemIntents) return systemIntents.ToArray(); } }
        public static IReadOnlyList<Intent> Broadcasts { get { lock (broadcasts) return broadcasts.ToArray(); } }

        public static event Action<SystemIntent> SystemIntentStarted;
        public static event Action<Intent> BroadcastSent;

        /// <summary>Answers the permission dialog: the permissions the user grants. Default: all.</summary>
        public static Func<string[], IEnumerable<string>> PermissionDialog { get; set; } = asked => asked;

        /// <summary>Runs an action on the UI thread. Default: the current MAUI application's dispatcher, else inline.</summary>
        public static Action<Action> UiThread { get; set; }

        /// <summary>Launches an activity as Android's launcher does: create, start, resume.</summary>
        public static T Launch<T>(Intent intent = null) where T : Activity, new() => (T)Launch(typeof(T), intent);

        public static Activity Launch(Type activityType, Intent intent = null)
        {
            var activity = (Activity)Activator.CreateInstance(activityType);
            activity.Intent = intent ?? new Intent(Intent.ActionMain).AddCategory(Intent.CategoryLauncher);
            Push(activity);
            return activity;
        }

        /// <summary>Delivers a new intent to a running activity (a link or shortcut tapped while it runs).</summary>
        public static void NewIntent(Activity activity, Intent intent)
        {
            activity.PerformPause();
            activity.PerformNewIntent(intent);
            activity.PerformResume();
        }

        /// <summary>The host's Back key.</summary>
        public static void Back() => Current?.PerformBackPressed();

        internal static void Start(Context from, Intent intent, int requestCode)
        {
            if (intent == null)
                throw new ArgumentNullException(nameof(intent));
            var caller = from as Activity ?? Current;
            if (intent.Component != null && typeof(Activity).IsAssignableFrom(intent.Component))
            {
                // Every launch mode but Multiple acts as SingleTop here: the activity is reused
                // only when it is already on top, and otherwise a new one is pushed. On Android,
                // SingleTask and SingleInstance would also bring forward an instance lower in the
                // stack.
                var mode = (Attribute.GetCustomAttribute(intent.Component, typeof(ActivityAttribute)) as ActivityAttribute)?.LaunchMode ?? LaunchMode.Multiple;
                var top = Current;
                if (top != null && top.GetType() == intent.Component
                    && (mode != LaunchMode.Multiple || intent.Flags.HasFlag(ActivityFlags.SingleTop)))
                {
                    NewIntent(top, intent);
                    return;
                }
                var activity = (Activity)Activator.CreateInstance(intent.Component);
                activity.Intent = intent;
                if (requestCode >= 0)
                {
                    activity.Caller = caller;
                    activity.RequestCode = requestCode;
                }
                Push(activity);
                return;
            }
            // Any intent whose component is not an activity class ends up here and is only
            // recorded. Android would resolve it to a matching activity, which can be one of this
            // app's own activities declared by an intent filter.
            var started = new SystemIntent(intent, caller, requestCode);
            lock (systemIntents)
                systemIntents.Add(started);
            SystemIntentStarted?.Invoke(started);
        }

        /// <summary>The other app returns: the caller of the last unanswered system intent that asked for a result gets it.</summary>
        public static void AnswerSystemIntent(Result result, Intent data = null)
        {
            SystemIntent pending;
            lock (systemIntents)
                pending = systemIntents.LastOrDefault(s => s.RequestCode >= 0 && !s.Answered);
            if (pending == null)
                throw new InvalidOperationException("No system intent is waiting for a result");
            AnswerSystemIntent(pending, result, data);
        }

        public static void AnswerSystemIntent(SystemIntent intent, Result result, Intent data = null)
        {
            intent.Answered = true;
            if (intent.RequestCode >= 0 && intent.Caller != null && !intent.Caller.IsDestroyed)
                Post(() => intent.Caller.PerformActivityResult(intent.RequestCode, result, data));
        }

        static void Push(Activity activity)
        {
            Activity below;
            lock (stack)
            {
                below = stack.LastOrDefault();
                stack.Add(activity);
            }
            below?.PerformPause();
            activity.PerformCreate(null);
            activity.PerformStart();
            activity.PerformResume();
            below?.PerformStop();
        }

        internal static void Finished(Activity activity)
        {
            Activity top;
            bool wasTop;
            lock (stack)
            {
                wasTop = stack.LastOrDefault() == activity;
                stack.Remove(activity);
                top = stack.LastOrDefault();
            }
            activity.PerformPause();
            if (activity.Caller != null && !activity.Caller.IsDestroyed)
                activity.Caller.PerformActivityResult(activity.RequestCode, activity.ResultCode, activity.ResultData);
            if (wasTop && top != null)
            {
                top.PerformRestart();
                top.PerformResume();
            }
            activity.PerformStop();
            activity.PerformDestroy();
        }

        internal static void RequestPermissions(Activity activity, string[] permissions, int requestCode)
        {
            var yes = new HashSet<string>(PermissionDialog?.Invoke(permissions) ?? Enumerable.Empty<string>());
            lock (granted)
                granted.UnionWith(yes);
            var results = permissions.Select(p => yes.Contains(p) ? Permission.Granted : Permission.Denied).ToArray();
            Post(() => activity.OnRequestPermissionsResult(requestCode, permissions, results));
        }

        /// <summary>
        /// Every permission counts as denied until it is granted through RequestPermissions. This
        /// includes permissions that Android grants at install, such as a normal permission
        /// declared in the manifest.
        /// </summary>
        internal static Permission CheckPermission(string permission)
        {
            lock (granted)
                return granted.Contains(permission) ? Permission.Granted : Permission.Denied;
        }

        /// <summary>
        /// Broadcasts are only recorded and raised as BroadcastSent, and no receiver runs. Android
        /// delivers them to matching registered receivers.
        /// </summary>
        internal static void Broadcast(Intent intent)
        {
            lock (broadcasts)
                broadcasts.Add(intent);
            BroadcastSent?.Invoke(intent);
        }

        /// <summary>Queues an action on the UI thread, as a dialog's answer arrives: later, not inside the caller.</summary>
        public static void Post(Action action)
        {
            var dispatcher = UiThread == null ? Microsoft.Maui.Controls.Application.Current?.Dispatcher : null;
            if (dispatcher != null)
                dispatcher.Dispatch(action);
            else
                RunOnUiThread(action);
        }

        public static void RunOnUiThread(Action action)
        {
            if (UiThread != null)
            {
                UiThread(action);
                return;
            }
            var dispatcher = Microsoft.Maui.Controls.Application.Current?.Dispatcher;
            if (dispatcher == null || !dispatcher.IsDispatchRequired)
                action();
            else
                dispatcher.Dispatch(action);
        }
    }
}
