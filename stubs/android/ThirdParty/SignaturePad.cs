// Stand-in for the Android SignaturePad view: keeps the strokes drawn on it (AddStroke, as the
// finger draws) and renders them to a bitmap with SkiaSharp.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using SkiaSharp;

namespace Xamarin.Controls
{
    public class SignaturePadView : Android.Widget.FrameLayout
    {
        readonly List<SKPoint[]> strokes = new List<SKPoint[]>();

        public SignaturePadView(Context context) : base(context) { }

        public Color StrokeColor { get; set; } = Color.Black;
        public float StrokeWidth { get; set; } = 2f;
        public Color BackgroundColor { get; set; } = Color.White;
        public bool IsBlank => strokes.Count == 0;
        public event EventHandler StrokeCompleted;
        public event EventHandler Cleared;

        /// <summary>A stroke drawn with the finger, in view coordinates.</summary>
        public void AddStroke(params (float X, float Y)[] points)
        {
            if (points.Length == 0)
                return;
            strokes.Add(points.Select(p => new SKPoint(p.X, p.Y)).ToArray());
            StrokeCompleted?.Invoke(this, EventArgs.Empty);
        }

        public void Clear()
        {
            strokes.Clear();
            Cleared?.Invoke(this, EventArgs.Empty);
        }

        public override void SetBackgroundColor(Color color)
        {
            base.SetBackgroundColor(color);
            BackgroundColor = color;
        }

        /// <summary>The signature as a bitmap: cropped to the strokes, or the size of the screen.</summary>
        public Bitmap GetImage(bool shouldCrop = true, bool keepAspectRatio = true)
        {
            // keepAspectRatio is never read in this stub, unlike the SignaturePad library, where
            // it decides whether scaling keeps the signature's proportions.
            var screen = Android.App.Application.Context.Resources.DisplayMetrics;
            var bounds = new SKRect(0, 0, screen.WidthPixels, screen.HeightPixels);
            if (shouldCrop && strokes.Count > 0)
            {
                var all = strokes.SelectMany(s => s).ToArray();
                var pad = StrokeWidth;
                bounds = new SKRect(all.Min(p => p.X) - pad, all.Min(p => p.Y) - pad, all.Max(p => p.X) + pad, all.Max(p => p.Y) + pad);
            }
            var sk = new SKBitmap(Math.Max(1, (int)Math.Ceiling(bounds.Width)), Math.Max(1, (int)Math.Ceiling(bounds.Height)), SKColorType.Rgba8888, SKAlphaType.Premul);
            using (var canvas = new SKCanvas(sk))
            using (var paint = new SKPaint { Color = new SKColor((uint)StrokeColor.ToArgb()), StrokeWidth = StrokeWidth, Style = SKPaintStyle.Stroke, StrokeCap = SKStrokeCap.Round, StrokeJoin = SKStrokeJoin.Round, IsAntialias = true })
            {
                canvas.Clear(new SKColor((uint)BackgroundColor.ToArgb()));
                canvas.Translate(-bounds.Left, -bounds.Top);
                foreach (var stroke in strokes)
                {
                    if (stroke.Length == 1)
                        canvas.DrawPoint(stroke[0], paint);
                    else
                        canvas.DrawPoints(SKPointMode.Polygon, stroke, paint);
                }
            }
            return new Bitmap(sk);
        }
    }
}

namespace SignaturePad
{
    public class SignaturePadView : Xamarin.Controls.SignaturePadView
    {
        public SignaturePadView(Context context) : base(context) { }
    }
}
