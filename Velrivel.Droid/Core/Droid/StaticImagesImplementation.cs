/*
 * Produces PNG streams of drawable resources for the MAUI layer, optionally tinted with a
 * configured theme color, plus solid-color and placeholder images. Resources are resolved through
 * the last active activity. Most getters delegate to ApplyFilter with a color name; it redraws the
 * bitmap through a LightingColorFilter and re-encodes it. A missing resource yields null instead
 * of a stream. Bitmaps are recycled once encoded, and callers receive a fresh MemoryStream over
 * the PNG bytes.
 */
using Velrivel.Core.PCL;
using System.IO;
using Android.Graphics;
using System;
using Android.App;
using Android.Content;

[assembly: Microsoft.Maui.Controls.Dependency(typeof(Velrivel.Core.Droid.StaticImagesImplementation))]
namespace Velrivel.Core.Droid
{
	public class StaticImagesImplementation : IStaticImages
	{
		private Android.Graphics.Color targetColor;

		public Android.Graphics.Color TintColor {
			get { return targetColor; }
			set { targetColor = value; }
		}

		private static Stream ApplyFilter(Context context, string colorName, string imagePath)
		{
			string errorMsg = "{{" + imagePath + "}} not found as a resource";

            // Only the file name counts: "Assets/Images/Selectors/selector.png" is looked up as
            // the drawable "selector". An id of 0 means no such drawable.
            int id = context.Resources.GetIdentifier(System.IO.Path.GetFileNameWithoutExtension(imagePath), "drawable", context.PackageName);

            if (id == 0)
            {
                Console.WriteLine(errorMsg);
                return null;
            }

            Bitmap bitmap = BitmapFactory.DecodeResource(context.Resources, id);
            var pen = new Android.Graphics.Paint();

			if (!string.IsNullOrEmpty(colorName))
			{
                Android.Graphics.Color? colorValue;
                Android.Graphics.Color colorRenderer;
                Android.Graphics.ColorFilter filter;

                // Color6Light is Color6 lightened by adding 31 to each channel, capped at 255. For
                // example, R 240 becomes 255 and G 100 becomes 131.
                if (colorName == "Color6Light")
                {
                    colorValue = CMSApi.Configuration.I.GetValue_Color("Color6");
                    int valueR, valueG, valueB;
                    var lenght = 31;

                    colorRenderer = colorValue.Value;
                    valueR = colorRenderer.R + lenght;

                    if (valueR > 255)
                        valueR = 255;

                    valueG = colorRenderer.G + lenght;

                    if (valueG > 255)
                        valueG = 255;

                    valueB = colorRenderer.B + lenght;

                    if (valueB > 255)
                        valueB = 255;

                    colorRenderer = Android.Graphics.Color.Argb(255, valueR, valueG, valueB);

                    // With nothing added, the filter scales each channel by the color's value
                    // divided by 255. White pixels therefore take on the color, black pixels stay
                    // black, and alpha is unchanged.
                    filter = new Android.Graphics.LightingColorFilter((int)colorRenderer, 0);
                    pen.SetColorFilter(filter);
                }
                else
                {
                    colorValue = CMSApi.Configuration.I.GetValue_Color(colorName);
                    colorRenderer = colorValue.Value;

                    filter = new Android.Graphics.LightingColorFilter(colorRenderer.ToArgb(), 0);
                    pen.SetColorFilter(filter);
                }
			}

			// The drawing goes into a new bitmap of the same size and config, using pen. Without a
			// color name, pen has no filter and the image is copied unchanged.
			var mutableCopy = Bitmap.CreateBitmap(bitmap.Width, bitmap.Height, bitmap.GetConfig());
			new Canvas(mutableCopy).DrawBitmap(bitmap, new Matrix(), pen);
			bitmap.Recycle();
			var m_Stream = new MemoryStream();
			mutableCopy.Compress(Bitmap.CompressFormat.Png, 100, m_Stream);

			var b = m_Stream.ToArray();
			mutableCopy.Recycle();

			// A new stream over the byte array starts at position 0, ready for reading; the stream
			// that was written to sits at its end.
			return new MemoryStream(b);

		}

		public Stream GetColoredPixel(Microsoft.Maui.Graphics.Color color)
		{
			// Creates a 100×100 bitmap filled with the color. MAUI channels in 0–1 are scaled to
			// 0–255 by truncation, so 0.5 becomes 127.
			var pixel = Bitmap.CreateBitmap(100, 100, Bitmap.Config.Argb8888);
			new Canvas(pixel).DrawColor(Android.Graphics.Color.Argb((int)(color.Alpha * 255), (int)(color.Red * 255), (int)(color.Green * 255), (int)(color.Blue * 255)));

			var nm = new MemoryStream();

			pixel.Compress(Bitmap.CompressFormat.Png, 100, nm);
			var b = nm.ToArray();
			pixel.Recycle();

			return new MemoryStream(b);
		}

		public Stream GetNAImage()
		{
		    string error = "{{" + "Assets/Images/Pickers/NA.png" + "}} not found as a resource";

            // The placeholder resolves to the drawable "NA" and is re-encoded without any tint.
            int id = CMSApi.Helper.LastActiveActivity.Resources.GetIdentifier(System.IO.Path.GetFileNameWithoutExtension("Assets/Images/Pickers/NA.png"), "drawable", CMSApi.Helper.LastActiveActivity.PackageName);

            if (id == 0)
            {
                Console.WriteLine(error);
                return null;
            }

            Bitmap bitmap = BitmapFactory.DecodeResource(CMSApi.Helper.LastActiveActivity.Resources, id);

            var m_Stream = new MemoryStream();
			bitmap.Compress(Bitmap.CompressFormat.Png, 100, m_Stream);
			var x = m_Stream.ToArray();
			bitmap.Recycle();

			return new MemoryStream(x);
		}

		public Stream GetListSelector()
		{
			// The list selector is tinted with Color1.
			return ApplyFilter(CMSApi.Helper.LastActiveActivity, "Color1", "Assets/Images/Selectors/selector.png");
		}

		public Stream GetColoredImageColor1(string imagename)
		{
			return ApplyFilter(CMSApi.Helper.LastActiveActivity, "Color1", imagename);
		}

		public Stream GetColoredImageColor6(string imagename)
		{
			return ApplyFilter(CMSApi.Helper.LastActiveActivity, "Color6", imagename);
		}

		public Stream GetColoredImageColor6Light(string imagename)
		{
			return ApplyFilter(CMSApi.Helper.LastActiveActivity, "Color6Light", imagename);
		}

		/// <summary>
		/// Behaves the same as GetColoredImageColor6.
		/// </summary>
		public Stream GetImageColor6(string imagename)
		{
			return ApplyFilter(CMSApi.Helper.LastActiveActivity, "Color6", imagename);
		}

		public Stream GetImage(string imagename)
		{
			// A null color name skips tinting, but the image is still redrawn and re-encoded as
			// PNG.
			return ApplyFilter(CMSApi.Helper.LastActiveActivity, null, imagename);
		}

	}
}
