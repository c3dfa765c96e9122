/*
 * Offers a titled multi-line text box, 150 units high, and copies its text into InputValue on
 * every change.
 */
using System;
using Microsoft.Maui.Controls;

namespace Velrivel.Forms
{
    public class EditorElement : FormElement
    {
        private Editor editor;
        private Label label;

        public EditorElement(string title, Keyboard keyboard, string style, bool required)
        {
            ElementType = FormElementType.Editor;
            Title = title;
            Keyboard = keyboard;
            Required = required;
            Style = style;
            View = GetContentView();
            Editor = editor;
            Label = label;
            // This text is set after View is built and is what the element reports until the user
            // types. The first TextChanged replaces it with the new text, which may be empty, so
            // clearing the box does not bring this text back.
            InputValue = "Dit veld is leeg gehouden";
        }

        public StackLayout GetContentView()
        {
            StackLayout layout = new StackLayout();
            layout.HorizontalOptions = LayoutOptions.FillAndExpand;
            layout.Padding = new Thickness(5, 0, 5, ElementSpace);

            label = new Label();
            label.Text = Title;
            label.Style = (Style)Application.Current.Resources[Style];

            editor = new CEditor();
            editor.Keyboard = Keyboard;
            editor.HeightRequest = 150;
            editor.TextChanged += EditorTextChanged;
            editor.Completed += EditorCompleted;

            layout.Children.Add(label);
            layout.Children.Add(editor);
            return layout;
        }

        public void EditorTextChanged(object sender, TextChangedEventArgs e)
        {
            InputValue = e.NewTextValue;
        }

        void EditorCompleted(object sender, EventArgs e)
        {
            // When the user finishes editing, the element passes its own Title to the owning
            // page's SetFocus.
            base.MultiSectionFormPage.SetFocus(Title);
        }


    }
}
