// Stand-in for the toolkit's drawing lines and DrawingView.GetImageStream: draws the lines (their
// points in view units, colour and width) with SkiaSharp on the given background, into a PNG of
// the given size (of the lines' extent when the size is empty). A line drawn by touch is a
// DrawingLine in the view's colour and width.
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Core;
using SkiaSharp;

namespace CommunityToolkit.Maui.Core
{
    public interface IDrawingLine
    {
        ObservableCollection<PointF> Points { get; set; }
        Color LineColor { get; set; }
        float LineWidth { get; set; }
    }
}

namespace CommunityToolkit.Maui.Views
{
    public class DrawingLine : IDrawingLine
    {
        public ObservableCollection<PointF> Points { get; set; } = new ObservableCollection<PointF>();
        public Color LineColor { get; set; }
        public float LineWidth { get; set; }
    }

    public class DrawingView : View
    {
        public static readonly BindableProperty LinesProperty =
            BindableProperty.Create(nameof(Lines), typeof(ObservableCollection<IDrawingLine>), typeof(DrawingView), null, BindingMode.TwoWay);

        public static readonly BindableProperty DrawingLineCompletedCommandProperty =
            BindableProperty.Create(nameof(DrawingLineCompletedCommand), typeof(System.Windows.Input.ICommand), typeof(DrawingView));

        public static readonly BindableProperty LineColorProperty =
            BindableProperty.Create(nameof(LineColor), typeof(Color), typeof(DrawingView), Colors.Black);

        public static readonly BindableProperty LineWidthProperty =
            BindableProperty.Create(nameof(LineWidth), typeof(float), typeof(DrawingView), 5f);

        public static readonly BindableProperty IsMultiLineModeEnabledProperty =
            BindableProperty.Create(nameof(IsMultiLineModeEnabled), typeof(bool), typeof(DrawingView), false);

        public ObservableCollection<IDrawingLine> Lines
        {
            get => (ObservableCollection<IDrawingLine>)GetValue(LinesProperty);
            set => SetValue(LinesProperty, value);
        }

        /// <summary>
        /// This stub never executes DrawingLineCompletedCommand, unlike the toolkit, which runs it
        /// with the finished line when a stroke ends. The view has no touch handling, so Lines only
        /// holds what code or bindings put there.
        /// </summary>
        public System.Windows.Input.ICommand DrawingLineCompletedCommand
        {
            get => (System.Windows.Input.ICommand)GetValue(DrawingLineCompletedCommandProperty);
            set => SetValue(DrawingLineCompletedCommandProperty, value);
        }

        public Color LineColor
        {
            get => (Color)GetValue(LineColorProperty);
            set => SetValue(LineColorProperty, value);
        }

        public float LineWidth
        {
            get => (float)GetValue(LineWidthProperty);
            set => SetValue(LineWidthProperty, value);
        }

        public bool IsMultiLineModeEnabled
        {
            get => (bool)GetValue(IsMultiLineModeEnabledProperty);
            set => SetValue(IsMultiLineModeEnabledProperty, value);
        }

        public static Task<Stream> GetImageStream(IEnumerable<IDrawingLine> lines, Size imageSize, Color background, CancellationToken token = default)
        {
            var all = (lines ?? Enumerable.Empty<IDrawingLine>()).Where(l => l?.Points != null && l.Points.Count > 0).ToList();
            float margin = all.Select(l => l.LineWidth).DefaultIfEmpty(0).Max();
            float right = all.SelectMany(l => l.Points).Select(p => p.X).DefaultIfEmpty(0).Max() + margin;
            float bottom = all.SelectMany(l => l.Points).Select(p => p.Y).DefaultIfEmpty(0).Max() + margin;
            int width = (int)Math.Ceiling(imageSize.Width > 0 ? imageSize.Width : right);
            int height = (int)Math.Ceiling(imageSize.Height > 0 ? imageSize.Height : bottom);

            using (var bitmap = new SKBitmap(Math.Max(1, width), Math.Max(1, height)))
            using (var canvas = new SKCanvas(bitmap))
            {
                canvas.Clear(ToSKColor(background ?? Colors.Transparent));
                foreach (var line in all)
                {
                    token.ThrowIfCancellationRequested();
                    using (var paint = new SKPaint { Color = ToSKColor(line.LineColor ?? Colors.Black), StrokeWidth = line.LineWidth, Style = SKPaintStyle.Stroke, StrokeCap = SKStrokeCap.Round, StrokeJoin = SKStrokeJoin.Round, IsAntialias = true })
                    using (var path = new SKPath())
                    {
                        path.MoveTo(line.Points[0].X, line.Points[0].Y);
                        foreach (var point in line.Points.Skip(1))
                            path.LineTo(point.X, point.Y);
                        if (line.Points.Count == 1)
                            path.LineTo(line.Points[0].X, line.Points[0].Y);
                        canvas.DrawPath(path, paint);
                    }
                }
                canvas.Flush();

                using (var image = SKImage.FromBitmap(bitmap))
                using (var data = image.Encode(SKEncodedImageFormat.Png, 100))
                    return Task.FromResult<Stream>(new MemoryStream(data.ToArray()));
            }
        }

        static SKColor ToSKColor(Color color) =>
            new SKColor((byte)Math.Round(color.Red * 255), (byte)Math.Round(color.Green * 255), (byte)Math.Round(color.Blue * 255), (byte)Math.Round(color.Alpha * 255));
    }
}
