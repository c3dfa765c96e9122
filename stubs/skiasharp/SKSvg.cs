// Stand-in for SkiaSharp.Extended.Svg's SKSvg: loads SVG into an SKPicture (parsed and drawn by
// Svg.Skia). Given a canvas size, the picture is scaled to fit inside it, keeping its proportions,
// and CanvasSize is the size of the scaled picture; otherwise it is the SVG's own size.
namespace SkiaSharp.Extended.Svg
{
    public class SKSvg
    {
        readonly SKSize? canvasSize;
        readonly global::Svg.Skia.SKSvg document = new global::Svg.Skia.SKSvg();

        public SKSvg()
        {
        }

        public SKSvg(SKSize canvasSize)
        {
            this.canvasSize = canvasSize;
        }

        public SKPicture Picture { get; private set; }

        public SKSize CanvasSize { get; private set; }

        public SKPicture Load(Stream stream)
        {
            var source = document.Load(stream);
            if (source == null)
            {
                Picture = null;
                CanvasSize = SKSize.Empty;
                return null;
            }

            var bounds = source.CullRect;
            float scale = 1f;
            if (canvasSize is SKSize wanted && wanted.Width > 0 && wanted.Height > 0 && bounds.Width > 0 && bounds.Height > 0)
                scale = Math.Min(wanted.Width / bounds.Width, wanted.Height / bounds.Height);

            CanvasSize = new SKSize(bounds.Width * scale, bounds.Height * scale);
            using (var recorder = new SKPictureRecorder())
            {
                var canvas = recorder.BeginRecording(SKRect.Create(CanvasSize));
                canvas.Scale(scale);
                canvas.Translate(-bounds.Left, -bounds.Top);
                canvas.DrawPicture(source);
                Picture = recorder.EndRecording();
            }
            return Picture;
        }
    }
}
