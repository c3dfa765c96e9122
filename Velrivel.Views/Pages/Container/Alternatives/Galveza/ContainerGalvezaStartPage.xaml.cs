/*
 * Sets up a page without a navigation bar, bound to a container model that gets this page's
 * navigation, and turns off device rotation.
 */
using Velrivel.Views.Helper.Interfaces;
using Velrivel.Views.Models.Container;
using CommunityToolkit.Maui.Views;

namespace Velrivel.Views.Pages.Container.Alternatives.Galveza;

public partial class ContainerGalvezaStartPage : ContentPage
{
    ContainerBaseModel model;

    public ContainerGalvezaStartPage()
    {
        InitializeComponent();
        NavigationPage.SetHasNavigationBar(this, false);
        model = new ContainerBaseModel(Navigation, -1);
        BindingContext = model;
        // Replaces the page's whole resource dictionary instead of merging into it.
        this.Resources = new ContainerResources();
        DependencyService.Get<IDeviceOrientationService>().DisableRotation(); 
    }
}
