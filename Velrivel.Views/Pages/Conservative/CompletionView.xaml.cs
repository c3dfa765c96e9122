/*
 * Code-behind for a MAUI content view whose constructor only loads its XAML-defined layout.
 */
using Velrivel.Views.Logic.Converter;
using FFImageLoading.Maui;

namespace Velrivel.Views.Pages.Conservative {

    public partial class CompletionView : ContentView {
        public CompletionView() {
            InitializeComponent();
        }
    }

}
