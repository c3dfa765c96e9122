/*
 * Code-behind for a MAUI ContentView whose content is declared in XAML.
 */
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Pages.Container.Alternatives.Galveza
{
    public partial class OptionGalvezaView : ContentView
    {
        public OptionGalvezaView()
        {
            // Loads the XAML-defined children; without it the view stays empty.
            InitializeComponent();
        }
    }
}
