/*
 * Places a styled label and a switch side by side, with the label taking the free width and the
 * switch pushed to the end. The switch state is reported as "Ja" or "Nee" in InputValue.
 */
using Microsoft.Maui.Controls;

namespace Velrivel.Forms
{
    public class SwitchElement : FormElement
    {
        private CSwitch switchEl;

        public SwitchElement(string title, string style)
        {
            ElementType = FormElementType.Switch;
            Title = title;
            Style = style;
            View = GetContentView();
        }

        public StackLayout GetContentView()
        {
            StackLayout layout = new StackLayout();
            layout.HorizontalOptions = LayoutOptions.FillAndExpand;
            layout.Orientation = StackOrientation.Horizontal;
            layout.Padding = new Thickness(5, 0, 5, ElementSpace);

            Label label = new Label();
            label.Text = Title;
            label.HorizontalOptions = LayoutOptions.FillAndExpand;
            label.Style = (Style)Application.Current.Resources[Style];
            label.VerticalOptions = LayoutOptions.Center;
            
            switchEl = new CSwitch();
            switchEl.HorizontalOptions = LayoutOptions.EndAndExpand;
            switchEl.Toggled += SwitchToggled;

            layout.Children.Add(label);
            layout.Children.Add(switchEl);
            // Gives an untouched switch the value "Nee" before any Toggled event fires.
            InputValue = "Nee";
            return layout;
        }

        public void SwitchToggled(object sender, ToggledEventArgs e)
        {
            // Each Toggled event rewrites InputValue from the switch's current state, so turning
            // the switch on and off again returns the value to "Nee".
            if(switchEl.IsToggled)
            {
                InputValue = "Ja";
            }
            else
            {
                InputValue = "Nee";
            }
        }
    }
}
