/*
 * A Picker whose underline a platform renderer can hide.
 */
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Controls
{
    public class ExPicker : Picker
    {
        /// <summary>
        /// Defaults to false, so a picker keeps its underline unless this is set. The class itself
        /// only stores the value and draws nothing differently.
        /// </summary>
        public static readonly BindableProperty HideUnderlineProperty =
            BindableProperty.Create(nameof(HideUnderline), typeof(bool), typeof(ExPicker), false);

        public ExPicker()
        {

        }

        public bool HideUnderline
        {
            get { return (bool)GetValue(HideUnderlineProperty); }
            set { SetValue(HideUnderlineProperty, value); }
        }
    }
}
