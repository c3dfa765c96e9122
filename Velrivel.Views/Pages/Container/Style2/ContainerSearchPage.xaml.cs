/*
 * Code-behind for a search page that creates its own model as binding context, hides the
 * navigation bar and gives the model the page's Navigation.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Container.Style2
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ContainerSearchPage : ContentPage
	{
		Models.Container.Style2.ContainerSearchModel model;

		public ContainerSearchPage ()
		{
			model = new Models.Container.Style2.ContainerSearchModel();
			// The model is the binding context before InitializeComponent builds the XAML
			// elements.
			BindingContext = model;

			InitializeComponent ();
			NavigationPage.SetHasNavigationBar(this, false);

			model.Navigation = Navigation;

		}
	}
}
