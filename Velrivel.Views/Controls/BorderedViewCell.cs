/*
 * Shows a 200-unit list row made of one grid cell in which several views are stacked. A bound
 * image fills the cell. Two SkiaSharp canvases paint the same overlay at the top and bottom edges,
 * and a centred, shadowed title label sits on top of everything.
 */
using Microsoft.Maui.Controls;
using FFImageLoading.Forms;
using Velrivel.Views.Graphics;
using SkiaSharp.Views.Forms;
using SkiaSharp;

namespace Velrivel.Views.Controls
{
    public class BorderedViewCell : ViewCell
    {
        public BorderedViewCell()
        {
            // Matches the image's HeightRequest of 200, so the picture fills the whole row.
            Height = 200;
            
            Microsoft.Maui.Controls.Grid grid = new Microsoft.Maui.Controls.Grid();
            grid.VerticalOptions = LayoutOptions.FillAndExpand;
            grid.HorizontalOptions = LayoutOptions.FillAndExpand;

            // There is one star row and one star column, so every child shares cell 0,0 and is
            // stacked in the order it is added, with later children drawn on top.
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            var image = new CachedImage
            {
                HorizontalOptions = Microsoft.Maui.Controls.LayoutOptions.FillAndExpand,
                VerticalOptions = Microsoft.Maui.Controls.LayoutOptions.FillAndExpand,
                Aspect = Microsoft.Maui.Aspect.AspectFill,
                HeightRequest = 200
            };
            image.SetBinding(CachedImage.SourceProperty, "Image");
            grid.Add(image, 0, 0);

            // The canvas is rotated 180 degrees, so the overlay drawn at the top is the bottom
            // overlay turned upside down.
            var listImage = new SKCanvasView()
            {
                Rotation = 180,
                HeightRequest = 50,
                WidthRequest = 200,
                VerticalOptions = LayoutOptions.StartAndExpand
            };

            var listImage2 = new SKCanvasView()
            {
                VerticalOptions = LayoutOptions.EndAndExpand,
                Margin = -1
            };

            grid.Add(listImage, 0, 0);
            grid.Add(listImage2, 0, 0);

            // Both canvases repaint through the same routine, which receives the canvas surface
            // and its size info.
            listImage.PaintSurface += (sender, e) => ContentImageOverlay.DrawListOverlay(e.Surface, e.Info, null);
            listImage2.PaintSurface += (sender, e) => ContentImageOverlay.DrawListOverlay(e.Surface, e.Info, null);

            var headerLabel = new ExLabel
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                ShadowColor = Microsoft.Maui.Graphics.Colors.Black,
                ShadowRadius = 4,
                ShadowOpacity = 1,
                ShadowOffset = new Point(0, 0)
            };
            headerLabel.SetBinding(Label.TextProperty, "Title");
            // The style is looked up by resource key, and the label follows changes to that
            // resource while the app runs.
            headerLabel.SetDynamicResource(ExLabel.StyleProperty, "Label-FntBig-Hsz1-Clr6");
            grid.Children.Add(headerLabel);
            
            this.View = grid;
        }
    }
}
