/*
 * Runs a container app search when the page is built and binds the results through
 * ContainerSearchModel. A tapped result opens icon selection on Android or when its icon exists;
 * otherwise it gets a default icon and opens setup from the SetContainerIcon callback.
 */
using Velrivel.Views.Interfaces;
using Velrivel.Views.Models.Container;

namespace Velrivel.Views.Pages.Container.Alternatives.Prinefen;

public partial class ContainerPrinefenSearchResultPage : ContentPage
{
    public ContainerPrinefenSearchResultPage(string searchText)
    {
        InitializeComponent();
        NavigationPage.SetHasNavigationBar(this, false);
        var model = new ContainerSearchModel(Navigation);
        BindingContext = model;
        Resources = new ContainerResources();
        model.Search(searchText);
    }

    private void OnItemTapped(object sender, ItemTappedEventArgs e)
    {
        ((ListView)sender).SelectedItem = null;
        var item = e.Item as ContainerItem;
        // Entries with a negative AppId lead nowhere.
        if (item.AppId < 0)
            return;

        // Android skips the icon-existence check.
        if (DeviceInfo.Platform == DevicePlatform.Android)
        {
            Navigation.PushAsync(new ContainerPrinefenIconSelectPage(item));
            return;
        }

        var iconExists = Interface.ContainerLogic.CheckIfIconExist(item.AppId);

        if (iconExists)
        {
            Navigation.PushAsync(new ContainerPrinefenIconSelectPage(item));
            return;
        }

        item.Image = ImageSource.FromFile("app_icon");
        Interface.ContainerLogic.SetContainerIcon(item.AppId, () =>
        {
            Navigation.PushAsync(new ContainerPrinefenSetupAppPage(item));
        });
    }
}
