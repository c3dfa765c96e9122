/*
 * A Button that can show its text in capitals. AllCaps is on by default, as on Android; with it
 * off the text shows as given.
 */
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Controls
{
    public class ExButton : Button
    {
        public static readonly BindableProperty AllCapsProperty =
            BindableProperty.Create(nameof(AllCaps), typeof(bool), typeof(ExButton), true,
                propertyChanged: (bindable, oldValue, newValue) => ((ExButton)bindable).UpdateTextTransform());

        public ExButton()
        {
            UpdateTextTransform();
        }

        public bool AllCaps
        {
            get { return (bool)GetValue(AllCapsProperty); }
            set { SetValue(AllCapsProperty, value); }
        }

        void UpdateTextTransform()
        {
            TextTransform = AllCaps ? TextTransform.Uppercase : TextTransform.None;
        }
    }
}
