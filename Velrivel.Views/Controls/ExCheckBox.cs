/*
 * A CheckBox that a platform renderer can draw with its own images: OnImage when checked, OffImage
 * when not. Without images it is a plain check box.
 */
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Controls
{
    public class ExCheckBox : CheckBox
    {
        public static readonly BindableProperty OnImageProperty =
            BindableProperty.Create(nameof(OnImage), typeof(ImageSource), typeof(ExCheckBox), null);

        public static readonly BindableProperty OffImageProperty =
            BindableProperty.Create(nameof(OffImage), typeof(ImageSource), typeof(ExCheckBox), null);

        public ExCheckBox()
        {

        }

        public ImageSource OnImage
        {
            get { return (ImageSource)GetValue(OnImageProperty); }
            set { SetValue(OnImageProperty, value); }
        }

        public ImageSource OffImage
        {
            get { return (ImageSource)GetValue(OffImageProperty); }
            set { SetValue(OffImageProperty, value); }
        }
    }
}
