/*
 * Code-behind for a content view whose XAML is compiled at build time.
 */
using System.Diagnostics.CodeAnalysis;

namespace Velrivel.Views.Pages.Container.Alternatives.Galveza
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OptionView : ContentView
    {
        public OptionView()
        {
            // Named XAML elements stay null until this call builds the view.
            InitializeComponent();
        }
    }
}
