/*
 * Scan page that only loads its XAML and applies the shared container resources.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Container
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContainerScanPage : ContentPage
    {
        public ContainerScanPage()
        {
            InitializeComponent();
            Resources = new ContainerResources();
        }
    }
}
