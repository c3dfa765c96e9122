/*
 * Code-behind for a MAUI content view whose layout comes from its XAML.
 */
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Pages.Container.Alternatives.Galveza
{
    public partial class IconSelectView : ContentView
    {
        public IconSelectView()
        {
            // Builds the controls declared in the paired XAML markup.
            InitializeComponent();
        }
    }
}
