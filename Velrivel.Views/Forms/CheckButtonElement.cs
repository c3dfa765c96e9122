/*
 * Shows a title label above a 40 by 40 image that works as a checkbox: a tap swaps between two
 * embedded image resources and records the choice in InputValue. The constructor fills Title, the
 * image sources and Style before GetContentView reads them. It then exposes the created image and
 * label through the base properties.
 */
using Microsoft.Maui.Controls;

namespace Velrivel.Forms
{
    public class CheckButtonElement : FormElement
    {
        private Button headElement;
        private Image checkButton;
        private Label label;

        public CheckButtonElement(string title, string buttonImageSourceUnchecked, string buttonImageSourceChecked, string style, bool required)
        {
            ElementType = FormElementType.CheckButton;
            Title = title;
            ButtonImageSourceUnchecked = buttonImageSourceUnchecked;
            ButtonImageSourceChecked = buttonImageSourceChecked;
            Required = required;
            Style = style;
            View = GetContentView();
            CheckButton = checkButton;
            Label = label;
        }

        public StackLayout GetContentView()
        {
            StackLayout layout = new StackLayout();
            layout.HorizontalOptions = LayoutOptions.FillAndExpand;
            layout.Padding = new Thickness(5, 0, 5, ElementSpace);

            label = new Label();
            label.Text = Title;
            label.Style = (Style)Application.Current.Resources[Style];

            checkButton = new Image();
            checkButton.HorizontalOptions = LayoutOptions.Start;
            checkButton.HeightRequest = 40;
            checkButton.WidthRequest = 40;
            // The image starts on the unchecked picture, and the tap handler treats a null
            // InputValue as the unchecked state.
            checkButton.Source = ImageSource.FromResource(ButtonImageSourceUnchecked);
            checkButton.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command((sender) => 
            {
                // Each tap toggles the state. "Ja" becomes null and shows the unchecked image, and
                // null becomes "Ja" and shows the checked image. Any other InputValue leaves both
                // the value and the image unchanged.
                if (InputValue == "Ja")
                {
                    InputValue = null;
                    checkButton.Source = ImageSource.FromResource(ButtonImageSourceUnchecked);
                }
                else if (InputValue == null)
                {
                    InputValue = "Ja";
                    checkButton.Source = ImageSource.FromResource(ButtonImageSourceChecked);
                }
            }) });
            
			layout.Children.Add(label);
            layout.Children.Add(checkButton);

            return layout;
        }
    }
}
