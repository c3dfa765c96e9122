/*
 * Shows a page whose XAML bindings resolve against the container model passed to its constructor.
 */
using BarcodeScanning;
using Velrivel.Views.Models.Container;

namespace Velrivel.Views.Pages.Container.Alternatives.Remnants;

public partial class ContainerAltQRPage : ContentPage
{
    ContainerBaseModel Model { get; set; }

    public ContainerAltQRPage(ContainerBaseModel model)
    {
        InitializeComponent();
        Model = model;

        // Set after InitializeComponent, so the views the XAML creates inherit this model as their
        // context.
        BindingContext = Model;
    }
}
