// Stand-in for SignaturePad.Forms' SignaturePadView: holds the strokes drawn on the pad (each a
// list of points in view units) and renders them, black on white, to a PNG or JPEG of the pad's
// size (or of the strokes' extent while the pad has no size).
using SkiaSharp;

namespace SignaturePad.Forms
{
    public enum SignatureImageFormat
    {
        Png,
        Jpeg
    }

    public class SignaturePadView : ContentView
    {
        const float StrokeWidth = 2f;

        /// <summary>The strokes drawn so far.</summary>
        public IList<IList<Point>> Strokes { get; } = new List<IList<Point>>();

        public Task<Stream> GetImageStreamAsync(SignatureImageFormat format)
        {
            var points = Strokes.SelectMany(s => s).ToList();
            int width = (int)Math.Ceiling(Width > 0 ? Width : points.Select(p => p.X).DefaultIfEmpty(0).Max() + StrokeWidth);
            int height = (int)Math.Ceiling(Height > 0 ? Height : points.Select(p => p.Y).DefaultIfEmpty(0).Max() + StrokeWidth);

            using (var bitmap = new SKBitmap(Math.Max(1, width), Math.Max(1, height)))
            using (var canvas = new SKCanvas(bitmap))
            using (var paint = new SKPaint { Color = SKColors.Black, StrokeWidth = StrokeWidth, Style = SKPaintStyle.Stroke, StrokeCap = SKStrokeCap.Round, IsAntialias = true })
            {
                canvas.Clear(SKColors.White);
                foreach (var stroke in Strokes.Where(s => s.Count > 0))
                {
                    using (var path = new SKPath())
                    {
                        path.MoveTo((float)stroke[0].X, (float)stroke[0].Y);
                        foreach (var point in stroke.Skip(1))
                            path.LineTo((float)point.X, (float)point.Y);
                        if (stroke.Count == 1)
                            path.LineTo((float)stroke[0].X, (float)stroke[0].Y);
                        canvas.DrawPath(path, paint);
                    }
                }
                canvas.Flush();

                var encoding = format == SignatureImageFormat.Jpeg ? SKEncodedImageFormat.Jpeg : SKEncodedImageFormat.Png;
                using (var image = SKImage.FromBitmap(bitmap))
                using (var data = image.Encode(encoding, 100))
                    return Task.FromResult<Stream>(new MemoryStream(data.ToArray()));
            }
        }
    }
}
