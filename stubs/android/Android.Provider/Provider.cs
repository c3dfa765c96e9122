// Stand-in for Android.Provider: MediaStore's capture action and gallery access (the gallery is
// the public Pictures folder), and the system settings table.
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.Graphics;

namespace Android.Provider
{
    public static class MediaStore
    {
        public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
        public const string ActionVideoCapture = "android.media.action.VIDEO_CAPTURE";
        public const string ExtraOutput = "output";

        public static class Images
        {
            public static class Media
            {
                public static Bitmap GetBitmap(ContentResolver cr, Android.Net.Uri url)
                {
                    using var stream = cr.OpenInputStream(url);
                    return BitmapFactory.DecodeStream(stream);
                }

                /// <summary>Saves the picture as a JPEG in the gallery and returns its content URI.</summary>
                public static string InsertImage(ContentResolver cr, Bitmap source, string title, string description)
                {
                    var dir = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures).AbsolutePath;
                    // The title and description are ignored here, and the file gets a random name;
                    // Android stores them with the image.
                    var name = System.Guid.NewGuid().ToString("N") + ".jpg";
                    using (var file = File.Create(System.IO.Path.Combine(dir, name)))
                        source.Compress(Bitmap.CompressFormat.Jpeg, 90, file);
                    return ContentResolver.Publish("media", "external/images/media/" + name, System.IO.Path.Combine(dir, name)).ToString();
                }
            }
        }
    }

    public static class Settings
    {
        public static class System
        {
            static readonly Dictionary<string, string> values = new Dictionary<string, string>();
            public static string GetString(ContentResolver resolver, string name) { lock (values) return values.TryGetValue(name, out var v) ? v : null; }
            /// <summary>
            /// Always succeeds and keeps values only in memory, unlike Android, which requires the
            /// write-settings permission.
            /// </summary>
            public static bool PutString(ContentResolver resolver, string name, string value) { lock (values) values[name] = value; return true; }
        }
    }
}
