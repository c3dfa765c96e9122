/*
 * Captures a photo with the camera app into a uniquely named file, then hands a stream over a copy
 * to IMediaPickerImpl.MediaData.I.TakePictureAction and finishes. OnCreate needs
 * MediaPickerActivity.Instance to be set already, since it takes the context and content view from
 * it. The camera permission is checked first and requested if missing. A denial, or any camera
 * result other than Ok, invokes the action with null. File state lives in the static App class,
 * which OnCreate fills and OnActivityResult reads.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Views;
using Velrivel.App.Droid.Implementations;
using Java.IO;
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Activity = Android.App.Activity;
using View = Android.Views.View;

namespace Velrivel.Droid.Implementations.CustomActivities
{
    /// <summary>
    /// Handling orientation and screen-size changes itself keeps the activity from being recreated
    /// while the camera is open, which would rerun OnCreate and choose a new file name.
    /// </summary>
    [Activity(Label = "TakePictureActivity", Theme = "@style/CustomTheme", ConfigurationChanges = global::Android.Content.PM.ConfigChanges.Orientation | global::Android.Content.PM.ConfigChanges.ScreenSize)]
    public class TakePictureActivity : Activity
    {
        View view;
        Intent intent;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            CreateDirectoryForPictures();
            var context = MediaPickerActivity.Instance.BaseContext;
            view = MediaPickerActivity.Instance.FindViewById(Android.Resource.Id.Content);

            var packageName = context.PackageName;
            // App._dir is then pointed at the app-specific external folder external_files, which
            // is where the photo file is created.
            global::Java.IO.File directory = context.GetExternalFilesDir("external_files");
            App._dir = directory;
            intent = new Intent(MediaStore.ActionImageCapture);
            App._file = new global::Java.IO.File(App._dir, $"myPhoto_{Guid.NewGuid()}.jpg");
            // The camera app receives a content URI from FileProvider with authority packageName +
            // ".fileprovider"; that authority must match a provider declared for the app.
            var outputFileUri = AndroidX.Core.Content.FileProvider.GetUriForFile(context, packageName + ".fileprovider", App._file);
            intent.PutExtra(MediaStore.ExtraOutput, outputFileUri);

            StartActivityTakePicture();
        }


        void StartActivityTakePicture()
        {
            if (AndroidX.Core.Content.ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.Camera) == Android.Content.PM.Permission.Granted)
            {
                // Request code 2 serves both the capture and the permission request.
                StartActivityForResult(intent, 2);
            }
            else
            {
                // The answer arrives in OnRequestPermissionsResult, which retries the capture when
                // the permission is granted.
                AndroidX.Core.App.ActivityCompat.RequestPermissions(this, new[] { Android.Manifest.Permission.Camera }, 2);
            }
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            // Only the first grant result is checked, since the camera permission is the only one
            // requested.
            if (grantResults.Length > 0 && grantResults[0] == Android.Content.PM.Permission.Granted)
            {
                StartActivityTakePicture();
            }
            else
            {
                IMediaPickerImpl.MediaData.I.TakePictureAction.Invoke(null);
                Finish();
            }
        }
        protected override async void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (resultCode == Result.Ok)
            {
                // gives the file time to be written
                await Task.Delay(1000);

                // The scan broadcast asks the media scanner to index the newly written file.
                Intent mediaScanIntent = new Intent(Intent.ActionMediaScannerScanFile);
                Android.Net.Uri contentUri = Android.Net.Uri.FromFile(App._file.AbsoluteFile);

                mediaScanIntent.SetData(contentUri);

                this.SendBroadcast(mediaScanIntent);

                System.IO.Stream input = ContentResolver.OpenInputStream(contentUri);

                // The copy goes to a temp file, so the EXIF edit below changes the copy and leaves
                // the captured file as the camera wrote it.
                global::Java.IO.File tempFile = global::Java.IO.File.CreateTempFile("img", ".jpg");

                using (input)
                using (var fs = new FileStream(tempFile.AbsolutePath, System.IO.FileMode.Create))
                {
                    input.CopyTo(fs);
                }

                ExifInterface exif = new ExifInterface(tempFile.AbsolutePath);
                int orientation = exif.GetAttributeInt(ExifInterface.TagOrientation, -1);
                // -1 is the default returned when no orientation tag exists; in that case the tag
                // is written as normal so readers find a value.
                if (orientation == -1)
                {
                    exif.SetAttribute(ExifInterface.TagOrientation, ExifInterface.OrientationNormal.ToString());
                }
                exif.SaveAttributes();

                // The receiving action gets this open FileStream; nothing here disposes it.
                IMediaPickerImpl.MediaData.I.TakePictureAction.Invoke(new FileStream(tempFile.AbsolutePath, System.IO.FileMode.Open));
                App.stream = null;
                Finish();
            }
            else
            {
                IMediaPickerImpl.MediaData.I.TakePictureAction.Invoke(null);
                Finish();
            }
        }
        /// <summary>
        /// Creates a Velrivel folder under the public Pictures directory if it is missing; Mkdirs
        /// also creates any missing parent folders.
        /// </summary>
        void CreateDirectoryForPictures()
        {
            App._dir = new global::Java.IO.File(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures), "Velrivel");
            if (!App._dir.Exists())
            {
                App._dir.Mkdirs();
            }
        }

        /// <summary>
        /// Static file state shared between OnCreate and OnActivityResult; it outlives any single
        /// instance of the activity.
        /// </summary>
        public static class App
        {
            public static global::Java.IO.File _file;
            public static global::Java.IO.File _dir;
            public static System.IO.Stream stream;
        }
    }
}
