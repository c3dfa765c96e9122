/*
 * Shows the container setup screen without a navigation bar and binds it to a model built from the
 * given item.
 */
using Microsoft.Maui.Controls;
using Velrivel.Views.Models.Container.Style2;
using Microsoft.Maui.Controls.Xaml;
using Velrivel.Views.Models.Container;

namespace Velrivel.Views.Pages.Container.Style2
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ContainerSetupAppPage : ContentPage
	{
		public ContainerSetupAppModel Model { get; private set; }
		public ContainerSetupAppPage(ContainerItem item)
		{
			InitializeComponent();
			NavigationPage.SetHasNavigationBar(this, false);
			BindingContext = Model = new ContainerSetupAppModel(item);
			// Hands this page's navigation stack to the model, which exists only after the
			// previous line.
			Model.Navigation = Navigation;
		}
	}
}
