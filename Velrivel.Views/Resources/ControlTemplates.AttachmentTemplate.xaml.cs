/*
 * Builds an attachment card's view tree in code. A horizontal stack catches taps and runs the
 * bound OpenFileCommand. Inside it, a styled border holds a vertical stack with either a 200-high
 * preview from ImageUrl or a 30-high icon from Image. Both images read IsImage: the preview
 * directly, the icon through InverseBoolConverter.
 */
using Velrivel.Views.Controls;
using FFImageLoading.Maui;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Resources {

    public partial class ControlTemplates : ResourceDictionary {

        private object LoadAttachmentTemplate()
        {
            var container = new StackLayout();
            container.SetValue(StackLayout.OrientationProperty, StackOrientation.Horizontal);

            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("OpenFileCommand"));
            container.GestureRecognizers.Add(tapGestureRecognizer);

            var border = new Border();
            border.SetDynamicResource(VisualElement.StyleProperty, "BorderContainer");
            // Lets taps on the border and its images fall through to the container's recognizer,
            // so tapping anywhere on the card opens the file.
            border.SetValue(VisualElement.InputTransparentProperty, true);
            // The outer margin comes from the data's Padding property, while the inner padding
            // stays fixed at 10.
            border.SetBinding(View.MarginProperty, new Binding("Padding"));
            border.SetValue(Border.PaddingProperty, new Thickness(10.0));

            var content = new StackLayout();
            content.SetValue(StackLayout.OrientationProperty, StackOrientation.Vertical);
            // Keeps children such as a wide preview inside the border's bounds.
            content.SetValue(Layout.IsClippedToBoundsProperty, true);

            var previewImage = new ExImage();
            previewImage.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Fill);
            previewImage.SetValue(CachedImage.AspectProperty, Aspect.AspectFit);
            previewImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsImage"));
            previewImage.SetBinding(CachedImage.SourceProperty, new Binding("ImageUrl"));
            previewImage.SetValue(VisualElement.HeightRequestProperty, 200.0);
            content.Children.Add(previewImage);

            var iconRow = new StackLayout();
            iconRow.SetValue(StackLayout.OrientationProperty, StackOrientation.Horizontal);

            var iconImage = new ExImage();
            iconImage.SetBinding(CachedImage.SourceProperty, new Binding("Image"));
            // The converter is looked up in this dictionary, so that key must be defined here
            // before the template loads.
            iconImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsImage", converter: (IValueConverter)this["InverseBoolConverter"]));
            iconImage.SetValue(VisualElement.HeightRequestProperty, 30.0);
            iconRow.Children.Add(iconImage);

            content.Children.Add(iconRow);
            border.SetValue(Border.ContentProperty, content);
            container.Children.Add(border);
            return container;
        }
    }
}
