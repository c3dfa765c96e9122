// Stand-in for SkiaSharp.Views' SKCanvasView: a view that, when it has a size and on
// InvalidateSurface, makes a raster SkiaSharp surface of that size and raises PaintSurface for the
// handlers to draw on. The Forms-era SKCanvasView is the same view under its old namespace.
namespace SkiaSharp.Views.Maui.Controls
{
    public class SKCanvasView : View
    {
        public event EventHandler<SkiaSharp.Views.Maui.SKPaintSurfaceEventArgs> PaintSurface;

        /// <summary>Pixel size of the last surface drawn on.</summary>
        public SKSize CanvasSize { get; private set; }

        public void InvalidateSurface()
        {
            int width = (int)Math.Ceiling(Width > 0 ? Width : WidthRequest);
            int height = (int)Math.Ceiling(Height > 0 ? Height : HeightRequest);
            if (width <= 0 || height <= 0)
                return;

            var info = new SKImageInfo(width, height, SKImageInfo.PlatformColorType, SKAlphaType.Premul);
            using (var surface = SKSurface.Create(info))
            {
                if (surface == null)
                    return;
                CanvasSize = new SKSize(width, height);
                OnPaintSurface(new SkiaSharp.Views.Maui.SKPaintSurfaceEventArgs(surface, info));
                surface.Canvas.Flush();
            }
        }

        protected virtual void OnPaintSurface(SkiaSharp.Views.Maui.SKPaintSurfaceEventArgs e)
        {
            PaintSurface?.Invoke(this, e);
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            InvalidateSurface();
        }
    }
}

namespace SkiaSharp.Views.Forms
{
    public class SKCanvasView : SkiaSharp.Views.Maui.Controls.SKCanvasView
    {
    }
}
