/*
 * Shows a titled button that opens a signature page and stores the captured image bytes on the
 * element. The label and the button use separate style keys, Style and StyleButton.
 */
using System;
using Microsoft.Maui.Controls;

namespace Velrivel.Forms
{
    public class SignatureElement : FormElement
    {
        private Button stButton;
        private bool TaskCompleted;
        private Label label;

        public SignatureElement(string title, string buttonText, string style, string styleButton, bool required)
        {
            ElementType = FormElementType.Signature;
            Title = title;
            ButtonText = buttonText;
            Required = required;
            Style = style;
            StyleButton = styleButton;
            View = GetContentView();
            Button = stButton;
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

            stButton = new Button();
            stButton.Text = ButtonText;
            stButton.Style = (Style)Application.Current.Resources[StyleButton];
            stButton.Clicked += OnButtonClicked;
            stButton.HeightRequest = 40;
            

            layout.Children.Add(label);
            layout.Children.Add(stButton);

            return layout;
        }

        public async void OnButtonClicked(object sender, EventArgs e)
        {
            // Pushes a CSignature page onto the main page's navigation stack together with a
            // result callback. The await finishes once the push completes, not when signing ends.
            await Application.Current.MainPage.Navigation.PushAsync(new CSignature(delegate (Object data) {
                // The callback casts its data to byte[]. A null result clears ImageData but leaves
                // InputValue as it was, so an earlier "Signature" stays.
                ImageData = (byte[])data;

                if (ImageData != null)
                {
                    InputValue = "Signature";
                }
            }));
        }
    }
}
