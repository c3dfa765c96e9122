/*
 * Code-behind for the scanner page: it hides the navigation bar and creates the page's model.
 */
using Microsoft.Maui.Controls;
using Velrivel.Views.Models.Container.Style2;

namespace Velrivel.Views.Pages.Container.Style2
{
    public partial class ContainerQRScanner : ContentPage
    {
        public ContainerQRScannerModel Model { get; }

        public ContainerQRScanner()
        {
            InitializeComponent();

            NavigationPage.SetHasNavigationBar(this, false);
            // The same instance backs every XAML binding, including the back tap and the
            // scanned-code command.
            BindingContext = Model = new ContainerQRScannerModel();
            Model.Navigation = Navigation;
        }
    }
}
