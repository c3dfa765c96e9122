/*
 * Checks whether notifications are enabled for the app, opens its notification settings, and
 * clears notifications already shown, using the application context captured at construction.
 * EnablePush opens the settings only when notifications are currently disabled.
 */
using Android.App;
using Android.Content;
using Android.OS;
using AndroidX.Core.App;
using Velrivel.Droid.Implementations.CustomActivities;
using Velrivel.Views.Interfaces;
using Microsoft.Maui.ApplicationModel;

[assembly: Microsoft.Maui.Controls.Dependency(typeof(Velrivel.App.Droid.Implementations.IPushImpl))]
namespace Velrivel.App.Droid.Implementations
{
    class IPushImpl : IPush
    {
        private readonly Context _context;

        public IPushImpl()
        {
            _context = Android.App.Application.Context;
        }

        public void EnablePush()
        {
            if (!IsPushEnabled())
            {
                OpenPushSettings();
            }
        }

        public bool IsPushEnabled()
        {
            return NotificationManagerCompat.From(_context).AreNotificationsEnabled();
        }


        public void OpenPushSettings()
        {
            Intent notificationIntent = new Intent();
            notificationIntent.SetAction("android.settings.APP_NOTIFICATION_SETTINGS");
            // Both old and new extra keys are sent: "app_package" and "app_uid" for older settings
            // screens, and Settings.EXTRA_APP_PACKAGE for API 26 and later.
            notificationIntent.PutExtra("app_package", _context.PackageName);
            notificationIntent.PutExtra("app_uid", _context.ApplicationInfo.Uid);
            notificationIntent.PutExtra("android.provider.extra.APP_PACKAGE", _context.PackageName);
            // Started from ContainerActivity.Instance, wrapped in a chooser titled "Notification
            // settings".
            ContainerActivity.Instance.StartActivity(Intent.CreateChooser(notificationIntent, "Notification settings"));
        }


        public void ClearPushAndBadge()
        {
            // Below API 26 this does nothing; otherwise every notification posted by this app is
            // cancelled.
            if ((int)Build.VERSION.SdkInt >= 26)
            {
                var notificationManager = (_context as Context).GetSystemService(Context.NotificationService) as NotificationManager;
                notificationManager.CancelAll();
            }
        }
    }
}
