/*
 * Supplies MigraDoc and PdfSharp with Android-backed image loading. Init installs an instance as
 * the library's static image source. Each factory method wraps its input in a stream factory. The
 * nested image class calls that factory once at construction, reading only the size, and again on
 * each save, decoding and re-encoding the image as JPEG. IsInit tests, through reflection, whether
 * PDFManager's non-public static Instance property has been set.
 */
using System;
using System.Reflection;
using System.IO;
using System.Threading;
using Android.Graphics;
using MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes;
using PdfSharp.Xamarin.Forms;
using ImageSource = MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes.ImageSource;

namespace Velrivel.App.Droid.Implementations.PdfSharp
{
    public class ImageSourceImpl : ImageSource
    {
        /// <summary>
        /// If the property is not found, GetProperty returns null and the GetValue call throws.
        /// </summary>
        public static bool IsInit => typeof(PDFManager).GetProperty("Instance",
                BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.GetProperty).GetValue(null) != null;

        public static void Init()
        {
            // Sets the inherited static ImageSourceImpl property, which the library reads to
            // create images; it must run before any image is loaded.
            ImageSourceImpl = new ImageSourceImpl();
        }

        /// <summary>
        /// A null quality becomes 75. Each stream request runs the byte delegate again and wraps
        /// the result in a fresh MemoryStream.
        /// </summary>
        protected override IImageSource FromBinaryImpl(string name, Func<byte[]> imageSource, int? quality = 75)
        {
            return new IImageSourceImpl(name, () => new MemoryStream(imageSource()), quality ?? 75);
        }

        protected override IImageSource FromFileImpl(string path, int? quality = 75)
        {
            return new IImageSourceImpl(path, () => new FileStream(path, FileMode.Open), quality ?? 75);
        }

        /// <summary>
        /// The factory must return a new, seekable stream on each call, since every use disposes
        /// the stream it was given.
        /// </summary>
        protected override IImageSource FromStreamImpl(string name, Func<Stream> imageStream, int? quality = 75)
        {
            return new IImageSourceImpl(name, imageStream, quality ?? 75);
        }

        private class IImageSourceImpl : IImageSource
        {
            private int _quality;
            private Func<Stream> _streamSource;


            public int Width { get;  }
            public int Height { get;  }
            public string Name { get; }

            /// <summary>
            /// InJustDecodeBounds reads only the image header, so no pixel memory is allocated. If
            /// decoding fails, OutWidth and OutHeight are -1.
            /// </summary>
            public IImageSourceImpl(string name, Func<Stream> streamSource, int quality)
            {
                Name = name;
                _quality = quality;
                _streamSource = streamSource;
                using (var stream = streamSource())
                {
                    // Rewinding requires a seekable stream; a non-seekable one throws here.
                    stream.Seek(0, SeekOrigin.Begin);

                    var options = new BitmapFactory.Options() {InJustDecodeBounds = true};

                    BitmapFactory.DecodeStream(stream, null, options);
                    Width = options.OutWidth;
                    Height = options.OutHeight;
                }
            }

            // The images are written as JPEG only, so none of them reports transparency and the
            // PDF writer never asks for the bitmap form.
            public bool Transparent => false;

            public void SaveAsPdfBitmap(MemoryStream ms) => SaveAsJpeg(ms);

            public void SaveAsJpeg(MemoryStream ms)
            {
                using (var stream = _streamSource())
                {
                    stream.Seek(0, SeekOrigin.Begin);
                    // The image is fully decoded on every save; DecodeStream returns null for
                    // undecodable data, and Compress then throws.
                    using (var bitmap = BitmapFactory.DecodeStream(stream))
                        bitmap.Compress(Bitmap.CompressFormat.Jpeg, _quality, ms);
                }
            }
        }
    }


}
