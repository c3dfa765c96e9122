// Stand-in for SkiaSharp.Views' paint-surface arguments: the surface to draw on and its image info.
// The Maui-named arguments extend the Forms-named ones, so a handler written for either kind
// subscribes to SKCanvasView.PaintSurface.
namespace SkiaSharp.Views.Forms
{
    public class SKPaintSurfaceEventArgs : EventArgs
    {
        public SKPaintSurfaceEventArgs(SKSurface surface, SKImageInfo info)
        {
            Surface = surface;
            Info = info;
        }

        public SKSurface Surface { get; }
        public SKImageInfo Info { get; }
    }
}

namespace SkiaSharp.Views.Maui
{
    public class SKPaintSurfaceEventArgs : SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs
    {
        public SKPaintSurfaceEventArgs(SKSurface surface, SKImageInfo info) : base(surface, info) { }
    }
}
