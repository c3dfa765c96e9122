/*
 * Provides a blank, full-width spacer of the requested height, with no padding or content, used to
 * add a vertical gap between form elements.
 */
using Microsoft.Maui.Controls;

namespace Velrivel.Forms
{
    public class EmptyElement : FormElement
    {
        public EmptyElement(double height)
        {
            ElementType = FormElementType.Empty;
            Height = height;
            View = GetContentView();
        }

        public StackLayout GetContentView()
        {
            StackLayout layout = new StackLayout();
            layout.HorizontalOptions = LayoutOptions.FillAndExpand;
            layout.HeightRequest = Height;
            return layout;
        }
    }
}
