using System;
using System.IO;
using Velrivel.Forms.Interfaces;

[assembly: Microsoft.Maui.Controls.Dependency(typeof(Velrivel.Droid.Implementations.IMediaServiceImpl))]
namespace Velrivel.Droid.Implementations
{
    public class IMediaServiceImpl : IMediaService
    {
        public byte[] ResizeImage(byte[] image, int maxSize)
        {
            var options = new Android.Graphics.BitmapFactory.Options { InJustDecodeBounds = true };

            Android.Graphics.BitmapFactory.DecodeByteArray(image, 0, image.Length, options);

            var scale = (float)maxSize / Math.Max(options.OutWidth, options.OutHeight);
            if (scale > 1)
                return image;

            options = new Android.Graphics.BitmapFactory.Options { InJustDecodeBounds = false, InSampleSize = (int)(1 / scale) };

            using var bitmap = Android.Graphics.BitmapFactory.DecodeByteArray(image, 0, image.Length, options);
            using var ms = new MemoryStream();
            bitmap.Compress(Android.Graphics.Bitmap.CompressFormat.Jpeg, 80, ms);
            ms.Seek(0, SeekOrigin.Begin);
            image = ms.ToArray();
            return image;
        }

        public byte[] GetThumbnail(string video, TimeSpan time)
        {
            var mediaMetadataRetriever = new Android.Media.MediaMetadataRetriever();
            mediaMetadataRetriever.SetDataSource(Android.App.Application.Context, Android.Net.Uri.Parse(video));

            var bitmap = mediaMetadataRetriever.GetFrameAtTime((long)time.TotalMilliseconds * 1000);

            if (bitmap != null)
            {
                var ms = new MemoryStream();
                bitmap.Compress(Android.Graphics.Bitmap.CompressFormat.Jpeg, 100, ms);
                var data = ms.ToArray();

                //Save it!
                Android.Provider.MediaStore.Images.Media.InsertImage(Android.App.Application.Context.ContentResolver, bitmap, "test.jpg", "Description");

                return data;
            }

            return null;
        }
    }
}
