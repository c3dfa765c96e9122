/*
 * Displays a passed container model on a XAML page by making that model the binding context for
 * the page's bindings.
 */
using BarcodeScanning;
using Velrivel.Views.Models.Container;

namespace Velrivel.Views.Pages.Container.Alternatives.Prinefen;

public partial class ContainerPrinefenQRPage : ContentPage
{
    private ContainerBaseModel Model { get; set; }

    public ContainerPrinefenQRPage(ContainerBaseModel model)
    {
        InitializeComponent();
        Model = model;
        BindingContext = Model;
    }
}
