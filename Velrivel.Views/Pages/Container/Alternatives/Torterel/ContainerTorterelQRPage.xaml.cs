/*
 * Displays a page whose XAML bindings read from the container model handed to its constructor.
 */
using Velrivel.Views.Models.Container;

namespace Velrivel.Views.Pages.Container.Alternatives.Torterel;

public partial class ContainerTorterelQRPage : ContentPage
{
    private ContainerBaseModel Model { get; set; }

    public ContainerTorterelQRPage(ContainerBaseModel model)
    {
        InitializeComponent();
        Model = model;
        // Bindings declared in the page's XAML resolve against this model.
        BindingContext = Model;
    }
}
