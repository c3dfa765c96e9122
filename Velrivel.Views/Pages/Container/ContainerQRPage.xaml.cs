/*
 * Page whose XAML bindings resolve against the container model given to its constructor.
 */
using Velrivel.Views.Models.Container;

namespace Velrivel.Views.Pages.Container;

public partial class ContainerQRPage : ContentPage
{
	private ContainerBaseModel Model { get; set; }

	public ContainerQRPage(ContainerBaseModel model)
	{
		this.InitializeComponent();
		Model = model;
		// Set after InitializeComponent so bindings declared in the XAML pick up this model.
		this.BindingContext = Model;
	}
}
