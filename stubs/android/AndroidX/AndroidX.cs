// Stand-in for the AndroidX (and old support library) helpers the Android code calls: permission
// and notification compat, FileProvider content URIs, ViewCompat, DocumentFile, the support
// notification builder and toolbar.
using Android.App;
using Android.Content;
using Android.Content.PM;
using Velrivel.AndroidStandIn;

namespace AndroidX.Core.App
{
    public static class ActivityCompat
    {
        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode) => activity.RequestPermissions(permissions, requestCode);
    }

    public sealed class NotificationManagerCompat : Java.Lang.Object
    {
        NotificationManagerCompat() { }
        public static NotificationManagerCompat From(Context context) => new NotificationManagerCompat();
        public bool AreNotificationsEnabled() => AndroidHost.NotificationsEnabled;
    }
}

namespace AndroidX.Core.Content
{
    public static class ContextCompat
    {
        public static Permission CheckSelfPermission(Context context, string permission) => ActivityHost.CheckPermission(permission);
    }

    /// <summary>Gives a file a content:// URI under the provider's authority, readable through the ContentResolver.</summary>
    public class FileProvider : Java.Lang.Object
    {
        /// <summary>
        /// Any file gets a URI under "files/" with its name in this stub; Android's FileProvider
        /// throws when the file lies outside the paths the provider declares.
        /// </summary>
        public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file) =>
            ContentResolver.Publish(authority, "files/" + file.Name, file.AbsolutePath);
    }
}

namespace AndroidX.Core.Content.Resources
{
    public static class ResourcesCompat
    {
        /// <summary>
        /// The theme is ignored and the result is always a BitmapDrawable; Android returns the
        /// drawable type the resource defines.
        /// </summary>
        public static Android.Graphics.Drawables.Drawable GetDrawable(Android.Content.Res.Resources res, int id, Android.Content.Res.Resources.Theme theme) =>
            new Android.Graphics.Drawables.BitmapDrawable(Android.Graphics.BitmapFactory.DecodeResource(res, id));
    }
}

namespace AndroidX.Core.View
{
    public static class ViewCompat
    {
        public static void SetElevation(Android.Views.View view, float elevation) => view.Elevation = elevation;
        public static void SetScaleX(Android.Views.View view, float value) => view.ScaleX = value;
        public static void SetScaleY(Android.Views.View view, float value) => view.ScaleY = value;
        public static void SetTranslationX(Android.Views.View view, float value) => view.TranslationX = value;
        public static void SetTranslationY(Android.Views.View view, float value) => view.TranslationY = value;
        public static void SetTranslationZ(Android.Views.View view, float value) => view.TranslationZ = value;
    }
}

namespace AndroidX.DocumentFile.Provider
{
    public class DocumentFile : Java.Lang.Object
    {
        readonly string path;
        DocumentFile(string path) { this.path = path; }
        public static DocumentFile FromSingleUri(Context context, Android.Net.Uri singleUri) => new DocumentFile(ContentResolver.FilePath(singleUri));
        public string Name => System.IO.Path.GetFileName(path);
        public long Length() => System.IO.File.Exists(path) ? new System.IO.FileInfo(path).Length : 0;
        public bool Exists() => System.IO.File.Exists(path);
    }
}

namespace Android.Support.V4.App
{
    public class NotificationCompat
    {
        public class Builder : Java.Lang.Object
        {
            readonly Notification n = new Notification();
            public Builder(Context context) { }
            public Builder SetContentTitle(string title) { n.Title = title; return this; }
            public Builder SetContentText(string text) { n.Text = text; return this; }
            public Builder SetSmallIcon(int icon) { n.SmallIcon = icon; return this; }
            public Builder SetLargeIcon(Android.Graphics.Bitmap icon) { n.LargeIcon = icon; return this; }
            public Builder SetSound(Android.Net.Uri sound) { n.Sound = sound; return this; }
            public Builder SetAutoCancel(bool autoCancel) { n.AutoCancel = autoCancel; return this; }
            public Builder SetContentIntent(PendingIntent intent) { n.ContentIntent = intent; return this; }
            /// <summary>
            /// Build hands back the same Notification each time, so setter calls made after Build
            /// also change notifications already built; Android's builder makes a new one per call.
            /// </summary>
            public Notification Build() => n;
        }
    }
}

namespace Android.Support.V7.Widget
{
    public class Toolbar : Android.Views.ViewGroup
    {
        public Toolbar(Context context) : base(context) { }
        public string Title { get; set; }
    }
}

namespace Plugin.CurrentActivity
{
    public interface ICurrentActivity
    {
        Activity Activity { get; }
    }

    public static class CrossCurrentActivity
    {
        sealed class CurrentActivityImplementation : ICurrentActivity
        {
            public Activity Activity => ActivityHost.Current;
        }

        public static ICurrentActivity Current { get; } = new CurrentActivityImplementation();
    }
}
