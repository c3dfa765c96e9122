/*
 * Sets up a start page with no navigation bar, binds it to a container model built from the page's
 * navigation and -1, and disables device rotation.
 */
using Velrivel.Views.Helper.Interfaces;
using Velrivel.Views.Models.Container;

namespace Velrivel.Views.Pages.Container.Alternatives.Remnants;

public partial class ContainerAltStartPage : ContentPage
{
    ContainerBaseModel model;
    public ContainerAltStartPage()
    {
        InitializeComponent();
        NavigationPage.SetHasNavigationBar(this, false);

        model = new ContainerBaseModel(Navigation, -1);
        BindingContext = model;
        // Assigning a new dictionary after InitializeComponent replaces any resources the XAML set
        // on the page.
        Resources = new ContainerResources();

        DependencyService.Get<IDeviceOrientationService>().DisableRotation();
    }
}
