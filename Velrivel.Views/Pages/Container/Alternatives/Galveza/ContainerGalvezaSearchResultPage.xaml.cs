/*
 * Shows container search results for the text passed in, running the search as soon as the page is
 * built. Tapping a result with a non-negative AppId sets its icon and, once the container logic
 * calls back, opens the setup page for that item.
 */
using Velrivel.Views.Models.Container;
using Velrivel.Views.Interfaces;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Container.Alternatives.Galveza
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ContainerGalvezaSearchResultPage : ContentPage
	{
		public ContainerGalvezaSearchResultPage(string searchText)
		{
			InitializeComponent();

			NavigationPage.SetHasNavigationBar(this, false);

			ContainerSearchModel vm = new ContainerSearchModel(Navigation);
			BindingContext = vm;
      Resources = new ContainerResources();

      vm.Search(searchText);
    }

    void OnItemTapped(object sender, ItemTappedEventArgs e)
    {
      ((ListView)sender).SelectedItem = null;

			ContainerItem item = e.Item as ContainerItem;

			// Items with a negative AppId are ignored, so tapping them does nothing.
			if (item.AppId < 0) return;

			item.Image = ImageSource.FromFile("app_icon");

			// The setup page is pushed only if SetContainerIcon invokes this callback.
			Interface.ContainerLogic.SetContainerIcon(item.AppId, () =>
			{
				Navigation.PushAsync(new ContainerGalvezaSetupAppPage(item));
			});
		}
	}
}
