/*
 * Builds a styled, full-width button as a form element. The constructor stores the text and style
 * key first, because GetContentView reads them while it builds the view.
 */
using System;
using Microsoft.Maui.Controls;

namespace Velrivel.Forms
{
    public class ButtonElement : FormElement
    {
        private Button stButton;
        private bool TaskCompleted;

        public ButtonElement(string buttonText, string style)
        {
            ElementType = FormElementType.Button;
            ButtonText = buttonText;
            Style = style;
            View = GetContentView();
            // stButton exists only after GetContentView has run, so this assignment has to follow
            // the View line.
            Button = stButton;
        }

        public StackLayout GetContentView()
        {
            StackLayout layout = new StackLayout();
            layout.HorizontalOptions = LayoutOptions.FillAndExpand;
            layout.Padding = new Thickness(5, 0, 5, ElementSpace);

            stButton = new Button();
            stButton.Text = ButtonText;
            // The resource found under this key is cast to Style, so the key must name a Style
            // entry in the application resources.
            stButton.Style = (Style)Application.Current.Resources[Style];
            stButton.Clicked += OnButtonClicked;
            layout.Children.Add(stButton);

            return layout;
        }

        public void OnButtonClicked(object sender, EventArgs e)
        {
        }
    }
}
