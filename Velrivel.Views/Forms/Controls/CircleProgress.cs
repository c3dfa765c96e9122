/*
 * Draws a pie-style progress indicator on a SkiaSharp canvas: a disc in FillColor with a wedge in
 * Color, swept clockwise from the top in proportion to Value. Every property change, through the
 * bindable callbacks or the setters, queues InvalidateSurface on the main thread. The paint
 * handler then rebuilds the whole picture from the current values.
 */
using SkiaSharp.Views.Forms;
using Microsoft.Maui.Controls;

namespace Velrivel.Forms.Controls {
	class CircleProgress : ContentView {
		public static BindableProperty MinProperty = BindableProperty.Create("Min"
			, typeof(double), typeof(CircleProgress), default(double), BindingMode.TwoWay, null, propChanged);

		public static BindableProperty MaxProperty = BindableProperty.Create("Max"
			, typeof(double), typeof(CircleProgress), default(double),  BindingMode.TwoWay, null, propChanged);

		public static BindableProperty ValueProperty = BindableProperty.Create("Value"
			, typeof(double), typeof(CircleProgress), default(double), BindingMode.TwoWay, null, propChanged);

		public static BindableProperty ColorProperty = BindableProperty.Create("Color"
			, typeof(Color), typeof(CircleProgress),  Colors.Transparent, BindingMode.TwoWay, null, propChanged);

		public static BindableProperty FillColorProperty = BindableProperty.Create("FillColor"
			, typeof(Color), typeof(CircleProgress), Colors.Transparent, BindingMode.TwoWay, null, propChanged);

		static void propChanged(BindableObject bindable, object oldValue, object newValue) {
			(bindable as CircleProgress)?.RedrawCanvas();
		}

		public double Min {
			get { return (double)GetValue(MinProperty); }
			set {
				SetValue(MinProperty, value);
				RedrawCanvas();
			}
		}

		public double Max {
			get { return (double)GetValue(MaxProperty); }
			set {
				SetValue(MaxProperty, value);
				RedrawCanvas();
			}
		}

		public double Value {
			get { return (double)GetValue(ValueProperty); }
			set {
				SetValue(ValueProperty, value);
				RedrawCanvas();
			}
		}

		public Color Color {
			get { return (Color)GetValue(ColorProperty); }
			set {
				SetValue(ColorProperty, value);
				RedrawCanvas();
			}
		}

		public Color FillColor {
			get { return (Color)GetValue(FillColorProperty); }
			set {
				SetValue(FillColorProperty, value);
				RedrawCanvas();
			}
		}

		private SKCanvasView _canvas;

		public CircleProgress() {
			// These setters run before the canvas exists. RedrawCanvas only queues work and checks
			// _canvas for null when that work runs.
			Min = 0;
			Max = 100;
			Value = 0;

			this.Content = _canvas = new SKCanvasView();
			_canvas.PaintSurface += _canvas_PaintSurface;
			_canvas.HorizontalOptions = LayoutOptions.FillAndExpand;
			_canvas.VerticalOptions = LayoutOptions.FillAndExpand;
		}

		private void RedrawCanvas() {
			Device.BeginInvokeOnMainThread(() => {
				_canvas?.InvalidateSurface();
			});
		}

		private void _canvas_PaintSurface(object sender, SKPaintSurfaceEventArgs e) {
			SkiaSharp.SKImageInfo info = e.Info;
			SkiaSharp.SKSurface surface = e.Surface;
			SkiaSharp.SKCanvas canvas = surface.Canvas;

			double totalValue = Max - Min;
			// Degrees per unit. Example: Min 0 and Max 100 give 3.6, so Value 25 sweeps 90
			// degrees. The sweep multiplies Value minus Min.
			double angleOn1 = 360 / totalValue;

			double angle = angleOn1 * (Value - Min);

			// In Skia's y-down system angles grow clockwise, and 270 degrees is the top of the
			// circle.
			int printCircleStartFrom = 270;

			var center = new SkiaSharp.SKPoint(info.Width / 2, info.Height / 2);
			// The radius and the center both come from the surface's pixel size.
			float radius = info.Width / 2f;
			var rect = new SkiaSharp.SKRect(center.X - radius, center.Y - radius, center.X + radius, center.Y + radius);

			// Clearing first keeps an earlier, larger wedge from showing through.
			canvas.Clear();
			using (var path = new SkiaSharp.SKPath()) {
				path.AddCircle(center.X, center.Y, radius);
				using (var paint = new SkiaSharp.SKPaint {
					Style = SkiaSharp.SKPaintStyle.Fill,
					Color = FillColor.ToSKColor()
				}) {
					canvas.DrawPath(path, paint);
				}
			}
			using (var path = new SkiaSharp.SKPath()) {
				// Starting at the center and closing the path turns the arc into a filled wedge
				// rather than a thin curve.
				path.MoveTo(center);
				path.ArcTo(rect, printCircleStartFrom, (float)angle, false);
				path.Close();

				using (var paint = new SkiaSharp.SKPaint {
					Style = SkiaSharp.SKPaintStyle.Fill,
					Color = Color.ToSKColor()
				}) {
					canvas.DrawPath(path, paint);
				}
			}
		}
	}
}
