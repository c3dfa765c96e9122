/*
 * A SearchBar whose border and underline a platform renderer can leave out (Borderless, on by
 * default).
 */
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Controls
{
    public class BorderlessSearchBar : SearchBar
    {
        public static readonly BindableProperty BorderlessProperty =
            BindableProperty.Create(nameof(Borderless), typeof(bool), typeof(BorderlessSearchBar), true);

        public BorderlessSearchBar()
        {

        }

        public bool Borderless
        {
            get { return (bool)GetValue(BorderlessProperty); }
            set { SetValue(BorderlessProperty, value); }
        }
    }
}
