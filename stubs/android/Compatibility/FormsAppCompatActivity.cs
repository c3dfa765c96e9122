// Stand-in for the Forms Android platform layer's activity: LoadApplication makes the app current
// and hands it app links; the activity's lifecycle becomes the app's Start, Sleep and Resume.
using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.OS;

namespace Microsoft.Maui.Controls.Compatibility.Platform.Android
{
    public class FormsAppCompatActivity : Activity
    {
        global::Microsoft.Maui.Controls.Application application;
        bool started;

        public static int TabLayoutResource { get; set; }
        public static int ToolbarResource { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        protected void LoadApplication(global::Microsoft.Maui.Controls.Application application)
        {
            if (!Forms.IsInitialized)
                throw new InvalidOperationException("Call Forms.Init (Activity, Bundle) before this");
            this.application = application ?? throw new ArgumentNullException(nameof(application));
            global::Microsoft.Maui.Controls.Application.Current = application;
            Forms.OnLoaded(this, application);
            CheckForAppLink(Intent);
        }

        protected override void OnStart()
        {
            base.OnStart();
            if (application == null)
                return;
            Send(started ? "SendResume" : "SendStart");
            started = true;
        }

        protected override void OnStop()
        {
            base.OnStop();
            if (application != null && started)
                Send("SendSleep");
        }

        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            CheckForAppLink(intent);
        }

        // As the platform does: the top modal page, else the main page, may handle Back (a navigation page pops);
        // an unhandled Back on a modal pops it, and on the main page finishes the activity.
        public override void OnBackPressed()
        {
            var page = application?.Windows.FirstOrDefault()?.Page ?? application?.MainPage;
            var modal = page?.Navigation.ModalStack.LastOrDefault();
            if (modal != null)
            {
                if (!modal.SendBackButtonPressed())
                    page.Navigation.PopModalAsync();
                return;
            }
            if (page != null && page.SendBackButtonPressed())
                return;
            base.OnBackPressed();
        }

        void CheckForAppLink(Intent intent)
        {
            if (application == null || intent?.Action != Intent.ActionView || intent.Data == null)
                return;
            if (System.Uri.TryCreate(intent.Data.ToString(), UriKind.Absolute, out var link))
                application.SendOnAppLinkRequestReceived(link);
        }

        // Start, Sleep and Resume are internal to MAUI's Application; the platform layer reaches them as MAUI's own does.
        void Send(string name)
        {
            typeof(global::Microsoft.Maui.Controls.Application)
                .GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(application, null);
        }
    }
}
