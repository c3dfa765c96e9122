// Stand-in for Android.Graphics.Drawables: drawables that hold a bitmap or a fill colour and the
// colour filter set on them, and Icon for launcher shortcuts.
using System.IO;

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
        public ColorFilter ColorFilter { get; private set; }
        public virtual int IntrinsicWidth => -1;
        public virtual int IntrinsicHeight => -1;
        public virtual int MinimumWidth => System.Math.Max(0, IntrinsicWidth);
        public virtual int MinimumHeight => System.Math.Max(0, IntrinsicHeight);

        public void SetColorFilter(ColorFilter colorFilter) => ColorFilter = colorFilter;
        public void SetColorFilter(Color color, PorterDuff.Mode mode) => ColorFilter = new PorterDuffColorFilter(color, mode);
        public void ClearColorFilter() => ColorFilter = null;
    }

    public class BitmapDrawable : Drawable
    {
        public BitmapDrawable(Bitmap bitmap) { Bitmap = bitmap; }
        /// <summary>
        /// The resources are ignored here. Android scales the bitmap's intrinsic size to the
        /// density of those resources, but in this stub IntrinsicWidth and IntrinsicHeight stay the
        /// bitmap's pixel size.
        /// </summary>
        public BitmapDrawable(Android.Content.Res.Resources res, Bitmap bitmap) { Bitmap = bitmap; }
        public BitmapDrawable(Stream stream) { Bitmap = BitmapFactory.DecodeStream(stream); }
        public BitmapDrawable(string filepath) { Bitmap = BitmapFactory.DecodeFile(filepath); }

        public Bitmap Bitmap { get; }
        public override int IntrinsicWidth => Bitmap?.Width ?? -1;
        public override int IntrinsicHeight => Bitmap?.Height ?? -1;
    }

    public class ColorDrawable : Drawable
    {
        public ColorDrawable(Color color) { Color = color; }
        public Color Color { get; set; }
    }

    public class GradientDrawable : Drawable
    {
        public Color? Color { get; private set; }
        public float CornerRadius { get; private set; }
        public int StrokeWidth { get; private set; }
        public Color StrokeColor { get; private set; }

        public void SetColor(int argb) => Color = new Color(argb);
        public void SetCornerRadius(float radius) => CornerRadius = radius;
        public void SetStroke(int width, Color color) { StrokeWidth = width; StrokeColor = color; }
    }

    public sealed class Icon : Java.Lang.Object
    {
        Icon(Bitmap bitmap) { Bitmap = bitmap; }
        public Bitmap Bitmap { get; }
        public static Icon CreateWithBitmap(Bitmap bits) => new Icon(bits);
    }
}
