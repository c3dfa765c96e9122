/*
 * Wraps Android bitmap, video-frame and file APIs behind the app's media interfaces. ResizeImage
 * and GetThumbnail return JPEG bytes. GetPixelMap and LoadImageFromPixelMap convert between
 * decoded bitmaps and PixelMap by reinterpreting each ARGB int as a uint and back, so a map read
 * by one can be rendered by the other. Rotation is handed to IMediaPickerImpl.
 */
using System;
using System.IO;
using Velrivel.Forms.Interfaces;
using Velrivel.Scanning.Library.Entities;
using Velrivel.Views.Interfaces;

[assembly: Microsoft.Maui.Controls.Dependency(typeof(Velrivel.Droid.Implementations.IMediaServiceImpl))]
namespace Velrivel.Droid.Implementations
{
    /// <summary>
    /// The phone's image, video and PDF operations: resizing, rotating, thumbnails, the pixels of a
    /// scanned page and saving a PDF into the app's files.
    /// </summary>
    public class IMediaServiceImpl : IMediaService, IPlatformSpecificService, IImageScan, IPdfSave
    {
        public byte[] ResizeImage(byte[] image, int maxSize)
        {
            // The first decode reads only the dimensions and allocates no pixels.
            var options = new Android.Graphics.BitmapFactory.Options { InJustDecodeBounds = true };

            Android.Graphics.BitmapFactory.DecodeByteArray(image, 0, image.Length, options);

            // Taken from the longer side. For example, 4000x3000 with maxSize 1000 gives 0.25, so
            // the sample size is 4 and the result is 1000x750. A scale above 1 returns the
            // original bytes untouched, while exactly 1 is still re-encoded.
            var scale = (float)maxSize / Math.Max(options.OutWidth, options.OutHeight);
            if (scale > 1)
                return image;

            // The sample size is an integer, and the decoder rounds it down to a power of two. For
            // example, maxSize 1500 gives 1/0.375 = 2.67, so the size is 2 and the image is
            // 2000x1500, larger than maxSize.
            options = new Android.Graphics.BitmapFactory.Options { InJustDecodeBounds = false, InSampleSize = (int)(1 / scale) };

            using var bitmap = Android.Graphics.BitmapFactory.DecodeByteArray(image, 0, image.Length, options);
            using var ms = new MemoryStream();
            // The output is always JPEG at quality 80, even when the input was PNG.
            bitmap.Compress(Android.Graphics.Bitmap.CompressFormat.Jpeg, 80, ms);
            ms.Seek(0, SeekOrigin.Begin);
            return ms.ToArray();
        }

        public byte[] GetThumbnail(string video, TimeSpan time)
        {
            var mediaMetadataRetriever = new Android.Media.MediaMetadataRetriever();
            try
            {
            mediaMetadataRetriever.SetDataSource(Android.App.Application.Context, Android.Net.Uri.Parse(video));

            // GetFrameAtTime takes microseconds: 1.5 s becomes 1500 ms, then 1,500,000. Fractions
            // of a millisecond are dropped by the cast.
            var bitmap = mediaMetadataRetriever.GetFrameAtTime((long)time.TotalMilliseconds * 1000);

            if (bitmap != null)
            {
                var ms = new MemoryStream();
                bitmap.Compress(Android.Graphics.Bitmap.CompressFormat.Jpeg, 100, ms);
                var data = ms.ToArray();

                return data;
            }

            // No frame at that time yields null, not an empty array.
            return null;
            }
            finally
            {
                // The retriever is released on every path, including when SetDataSource throws.
                mediaMetadataRetriever.Release();
            }
        }

        public byte[] RotateImage(byte[] image, int angle = 90, bool rotationNeeded = false)
        {
            return new Velrivel.App.Droid.Implementations.IMediaPickerImpl().RotateImage(image, angle, rotationNeeded);
        }

        public PixelMap GetPixelMap(string filePath)
        {
            // The file is closed only after the bitmap has been decoded from it.
            using var file = File.OpenRead(filePath);
            return GetPixelMap(file);
        }

        public PixelMap GetPixelMap(Stream stream)
        {
            using var bitmap = Android.Graphics.BitmapFactory.DecodeStream(stream);
            // Pixels are stored row by row, with the stride equal to the width, so there are width
            // * height entries.
            var pixels = new int[bitmap.Width * bitmap.Height];
            bitmap.GetPixels(pixels, 0, bitmap.Width, 0, 0, bitmap.Width, bitmap.Height);
            // The unchecked cast keeps the bits: opaque white, -1, becomes 4294967295.
            return new PixelMap(bitmap.Width, bitmap.Height, Array.ConvertAll(pixels, p => (uint)p));
        }

        public Microsoft.Maui.Controls.ImageSource LoadImageFromPixelMap(PixelMap pixelMap)
        {
            using var bitmap = Android.Graphics.Bitmap.CreateBitmap(pixelMap.Width, pixelMap.Height, Android.Graphics.Bitmap.Config.Argb8888);
            // The reverse cast restores the signed ARGB values that SetPixels expects.
            bitmap.SetPixels(Array.ConvertAll(pixelMap.Pixels, p => (int)p), 0, pixelMap.Width, 0, 0, pixelMap.Width, pixelMap.Height);
            var png = new MemoryStream();
            // PNG is lossless, so the displayed image keeps the exact pixel values.
            bitmap.Compress(Android.Graphics.Bitmap.CompressFormat.Png, 100, png);
            var bytes = png.ToArray();
            // The bytes are captured once, and each read of the source gets a fresh stream over
            // them.
            return Microsoft.Maui.Controls.ImageSource.FromStream(() => new MemoryStream(bytes));
        }

        // The camera view shows no overlay of its own on Android.
        public Func<object> GetOverlayFunc() => () => null;

        public string Save(PdfSharpCore.Pdf.PdfDocument doc, string fileName)
        {
            // The PDF is written into the app's private files folder; the full path is returned.
            var path = Path.Combine(Android.App.Application.Context.FilesDir.AbsolutePath, fileName);
            doc.Save(path);
            return path;
        }
    }
}
