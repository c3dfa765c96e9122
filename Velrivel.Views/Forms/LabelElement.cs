/*
 * Renders Title as one styled, full-width label with the shared side padding and ElementSpace
 * below it. It sets no InputValue.
 */
using Microsoft.Maui.Controls;

namespace Velrivel.Forms
{
    public class LabelElement : FormElement
    {
        public LabelElement(string title, string style)
        {
            ElementType = FormElementType.Label;
            Title = title;
            Style = style;
            View = GetContentView();
        }

        public StackLayout GetContentView()
        {
            StackLayout layout = new StackLayout();
            layout.HorizontalOptions = LayoutOptions.FillAndExpand;
            layout.Padding = new Thickness(5, 0, 5, ElementSpace);

            Label label = new Label();
            // The resource under this key is cast to Style, so the key must name a Style entry in
            // the application resources.
            label.Style = (Style)Application.Current.Resources[Style];
            label.Text = Title;
            layout.Children.Add(label);

            return layout;
        }

        public string GetValue()
        {
            return "Test";
        }
    }
}
