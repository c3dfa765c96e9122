/*
 * Lets the user drag four corner handles over a scanned image to mark the document's edges. The
 * page builds one DocumentPoint per corner from the model's scan edges, adds each point's marker
 * and larger drag target to the absolute layout, and repaints the Skia canvas whenever a point
 * moves. The image is fitted inside BehindView while keeping the scan's aspect ratio. When the
 * image is resized, each point's scale becomes displayed width over scan width. When the page
 * disappears, the points are converted back to scan pixels and handed to the model's Save.
 */
using System.Linq;
using FFImageLoading.Forms;
using FFImageLoading.Forms.CachedImageEvents;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Velrivel.Views.Base;
using Velrivel.Views.Models;
using Velrivel.Views.Models.Generic;
using Velrivel.Views.Objects;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.Generic
{
    public partial class EditDocumentScanPage : BaseContentPage
    {
        EditDocumentScanModel _model;
        /// <summary>
        /// Read through the model on each access, so it always reflects the model's current scan
        /// item.
        /// </summary>
        DocumentScanItem documentScanItem => _model.DocumentScanItem;

        /// <summary>
        /// Order is top-left, top-right, bottom-right, bottom-left; both the drawn polygon and the
        /// Save call depend on this order.
        /// </summary>
        public DocumentPoint[] Points { get; private set; }

        public EditDocumentScanPage(AppSection section, EditDocumentScanModel model) : base(section, model)
        {
            _model = model;
            InitializeComponent();

            // Each point starts at the default scale of 1, so its Point equals the scan
            // coordinates until Img_SizeChanged sets the displayed ratio; canvas.InvalidateSurface
            // is the callback that forces a repaint after a drag.
            Points = new[]
            {
                new DocumentPoint(canvas.InvalidateSurface, _model.DocumentScanItem.Edges.TopLeft),
                new DocumentPoint(canvas.InvalidateSurface, _model.DocumentScanItem.Edges.TopRight),
                new DocumentPoint(canvas.InvalidateSurface, _model.DocumentScanItem.Edges.BottomRight),
                new DocumentPoint(canvas.InvalidateSurface, _model.DocumentScanItem.Edges.BottomLeft)
            };

            // The save command receives the same array, so it sees the points' positions at the
            // moment it runs.
            SaveButton.CommandParameter = Points;

            foreach (var item in Points)
            {
                // Each point queues its two boxes onto the main thread, so they are added to the
                // layout after this constructor returns.
                item.AddToAbsosoluteLayout(absoluteLayout);
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            //Disable going back by hardware back button and gesture.
            _model.CanGoBack = false;
        }

        protected override void OnDisappearing()
        {
            // Save gets scan-pixel coordinates: with scale 0.5, a displayed point at (100, 200) is
            // saved as (200, 400).
            _model.Save(Points[0].NotScaledPoint,
                        Points[1].NotScaledPoint,
                        Points[2].NotScaledPoint,
                        Points[3].NotScaledPoint);

            base.OnDisappearing();
        }

        private void Img_Success(object sender, SuccessEventArgs e)
        {
            // Without image information no image was loaded, so there is nothing to place.
            if (e.ImageInformation == null)
                return;

            PlaceImage();
        }

        /// <summary>
        /// Refits the image whenever the surrounding layout changes size.
        /// </summary>
        private void Layout_SizeChanged(object sender, System.EventArgs e)
        {
            PlaceImage();
        }

        private void Canvas_PaintSurface(object sender, SKPaintSurfaceEventArgs e)
        {
            // Paints nothing until the corner points exist.
            if (Points == null || !Points.Any())
                return;

            var info = e.Info;
            var surface = e.Surface;
            var canvas = surface.Canvas;

            // clear the canvas / view
            canvas.Clear();

            // Maps view units to surface pixels: a 1080-pixel surface on a 360-unit view gives a
            // factor of 3, so points in view units land in the right place.
            canvas.Scale((float)(info.Width / this.canvas.Width));

            var path = new SKPath();

            // Builds a closed polygon through the four corners, with coordinates truncated to
            // whole units.
            path.AddPoly(Points.Select(x => new SKPoint((int)x.Point.X, ((int)x.Point.Y))).ToArray(), true);

            // Inverse winding fills everything outside the polygon, which darkens the area outside
            // the marked document and leaves the document itself uncovered.
            path.FillType = SKPathFillType.InverseWinding;

            // Semi-transparent black fill for the shaded outside area.
            var paint = new SKPaint
            {
                Style = SKPaintStyle.Fill,
                Color = new SKColor(000, 000, 000, 136)
            };

            canvas.DrawPath(path, paint);
        }

        private void PlaceImage()
        {
            // A negative width means BehindView has not been laid out yet.
            if (BehindView.Width < 0)
                return;

            // Fits by comparing aspect ratios: a 1000x2000 scan (0.5) in a 400x600 view (about
            // 0.67) is taller, so it gets height 600 and width 300; a wider scan would fill the
            // width instead.
            var imageRatio = (double)documentScanItem.Width / documentScanItem.Height;
            var canvasRatio = BehindView.Width / BehindView.Height;
            if (imageRatio > canvasRatio)
            {
                img.WidthRequest = BehindView.Width;
                img.HeightRequest = BehindView.Width / imageRatio;
            }
            else
            {
                img.HeightRequest = BehindView.Height;
                img.WidthRequest = BehindView.Height * imageRatio;
            }
        }

        private void Img_SizeChanged(object sender, System.EventArgs e)
        {
            // Displayed width over scan width; the same ratio later converts points between scan
            // pixels and displayed units.
            var ratio = img.Width / documentScanItem.Width;

            // A NaN ratio, such as zero divided by zero, would corrupt every point, so it is
            // ignored.
            if (double.IsNaN(ratio))
                return;

            foreach (var item in Points)
            {
                item.Scale = ratio;
                // Drag limits are the image rectangle moved up so its top is at 0: an image at
                // (20, 50) sized 300x600 gives bounds (20, 0, 300, 600).
                item.Bounds = img.Bounds.Offset(0, -img.Bounds.Top);
            }
        }

        /// <summary>
        /// Popping the page triggers OnDisappearing, which saves the corners.
        /// </summary>
        void Button_Clicked(object sender, System.EventArgs e)
        {
            Navigation.PopAsync();
        }

        /// <summary>
        /// One draggable corner, made of a 20-unit white round marker and a 60-unit box on top that
        /// receives the pan gesture. Point is the marker centre in displayed units, and Scale
        /// converts it to and from scan pixels.
        /// </summary>
        public class DocumentPoint
        {
            BoxView Dragable;
            BoxView Image;

            /// <summary>
            /// Half of this size (30) is the offset used to centre the drag box on the point.
            /// </summary>
            const int DragableSize = 60;

            double _scale;

            /// <summary>
            /// Centre of the drag box at the start of the current pan, to which the running pan
            /// totals are added.
            /// </summary>
            Point _startPoint;

            readonly System.Action onPointMoved;

            public Point Point { get; set; }

            /// <summary>
            /// Divides by Scale to return to scan pixels; the inverse of the multiplication done
            /// when the point is built or rescaled.
            /// </summary>
            public Point NotScaledPoint => new Point(Point.X / Scale, Point.Y / Scale);
            /// <summary>
            /// The setter goes through ChangeScale, so NaN or zero values leave the scale and the
            /// point unchanged.
            /// </summary>
            public double Scale { get => _scale; set => ChangeScale(value); }
            public Rect Bounds { get; set; }

            /// <summary>
            /// The scan coordinates are multiplied by scale so that Point is in displayed units
            /// from the start.
            /// </summary>
            public DocumentPoint(System.Action onPointMoved, Scanning.Library.Entities.Point point, double scale = 1) : this(onPointMoved)
            {
                Point = new Point(point.X * scale, point.Y * scale);
                _scale = scale;
            }

            /// <summary>
            /// Builds the two boxes and attaches the pan recognizer to the larger one only, so the
            /// touch target is bigger than the visible marker.
            /// </summary>
            public DocumentPoint(System.Action onPointMoved)
            {
                Dragable = new BoxView
                {
                    HeightRequest = DragableSize,
                    WidthRequest = DragableSize,
                };

                var panGesture = new PanGestureRecognizer();
                panGesture.PanUpdated += PanGesture_PanUpdated;
                Dragable.GestureRecognizers.Add(panGesture);

                Image = new BoxView
                {
                    HeightRequest = 20,
                    WidthRequest = 20,
                    CornerRadius = 10,
                    BackgroundColor = Color.FromUint(uint.MaxValue)
                };

                this.onPointMoved = onPointMoved;
            }

            /// <summary>
            /// On start it records the drag box centre. While running, it moves only the marker,
            /// and only if the new position stays inside Bounds. On end or cancel it re-centres
            /// both boxes on Point. After every event Point is read back from the marker and the
            /// canvas is asked to repaint.
            /// </summary>
            private void PanGesture_PanUpdated(object sender, PanUpdatedEventArgs e)
            {
                if (e.StatusType == GestureStatus.Started)
                    _startPoint = AbsoluteLayout.GetLayoutBounds(Dragable).Location.Offset(30, 30);

                if (e.StatusType == GestureStatus.Running)
                {
                    if (_startPoint.X + e.TotalX > Bounds.Left &&
                        e.TotalY + _startPoint.Y + Image.Height / 2 > Bounds.Top &&
                        _startPoint.Y + e.TotalY + Image.Height / 2 < Bounds.Bottom &&
                        _startPoint.X + e.TotalX < Bounds.Right)
                    {
                        var newBounds = new Rect(_startPoint.X + e.TotalX - Image.Width / 2, _startPoint.Y + e.TotalY - Image.Width / 2, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize);
                        AbsoluteLayout.SetLayoutBounds(Image, newBounds);
                    }
                }

                if (e.StatusType == GestureStatus.Canceled || e.StatusType == GestureStatus.Completed)
                {
                    PlaceDocumentPoint();
                }

                Point = AbsoluteLayout.GetLayoutBounds(Image).Location.Offset(Image.Width / 2, Image.Width / 2);

                onPointMoved();
            }

            public void AddToAbsosoluteLayout(AbsoluteLayout layout)
            {
                // Adding on the main thread keeps the layout change on the UI thread; the drag box
                // is added after the marker, so it sits above it and receives the touches.
                Device.BeginInvokeOnMainThread(() =>
                {
                    layout.Children.Add(Image);
                    layout.Children.Add(Dragable);
                });
            }

            public void ChangeScale(double scale)
            {
                // A NaN or zero on either side would make the unscale-then-rescale step divide by
                // zero or produce NaN.
                if (double.IsNaN(scale) || double.IsNaN(_scale) || _scale == 0 || scale == 0)
                    return;

                // Converts back to scan pixels, then applies the new scale: (50, 100) at scale 0.5
                // is (100, 200), and at a new scale of 0.25 it becomes (25, 50).
                var (x, y) = Point;
                x /= _scale;
                y /= _scale;

                _scale = scale;

                Point = new Point(x * scale, y * scale);

                PlaceDocumentPoint();
            }

            public void PlaceDocumentPoint()
            {
                // The offsets are half of each box's size (20 and 60), so both are centred on
                // Point; AutoSize keeps their requested sizes.
                AbsoluteLayout.SetLayoutBounds(Image, new Rect(Point.Offset(-10, -10), new Size(AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize)));
                AbsoluteLayout.SetLayoutBounds(Dragable, new Rect(Point.Offset(-30, -30), new Size(AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize)));
            }
        }
    }
}
