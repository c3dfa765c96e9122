/*
 * Shows container search results for the given text and routes a tapped item to the right page. On
 * Android, or when the item's icon already exists, it opens icon selection. Otherwise it opens app
 * setup from a callback passed to SetContainerIcon.
 */
using Velrivel.Views.Interfaces;
using Velrivel.Views.Models.Container;

namespace Velrivel.Views.Pages.Container.Alternatives.Torterel;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ContainerTorterelSearchResultPage : ContentPage
{
	public ContainerTorterelSearchResultPage (string searchText)
	{
		InitializeComponent();
		NavigationPage.SetHasNavigationBar(this, false);
        // The model receives this page's Navigation, and the search runs only after binding and
        // resources are set.
        ContainerSearchModel model = new(Navigation);
		BindingContext = model;
        Resources = new ContainerResources();
        model.Search(searchText);
    }
    
    /// <summary>
    /// Clears the list selection first, so the tapped row does not stay selected.
    /// </summary>
    void OnItemTapped(object sender, ItemTappedEventArgs e)
    {
        ((ListView)sender).SelectedItem = null;

        ContainerItem item = e.Item as ContainerItem;
        // Items with a negative AppId are ignored.
        if (item.AppId < 0)
        {
            return;
        }

        if (DeviceInfo.Platform == DevicePlatform.Android)
        {
            Navigation.PushAsync(new ContainerTorterelIconSelectPage(item));
        }
        else
        {
            if (Interface.ContainerLogic.CheckIfIconExist(item.AppId))
            {
                Navigation.PushAsync(new ContainerTorterelIconSelectPage(item));
            }
            else // still downloading or not found
            {
                // A placeholder icon is shown until the icon is set.
                item.Image = ImageSource.FromFile("app_icon");
                Interface.ContainerLogic.SetContainerIcon(item.AppId, () =>
                {
                    Navigation.PushAsync(new ContainerTorterelSetupAppPage(item));
                });
            }
        }
    }
}
