/*
 * Shows container search results for the given text; tapping an item opens icon selection or, when
 * no icon exists off Android, sets a file icon and then opens app setup.
 */
using Velrivel.Views.Interfaces;
using Velrivel.Views.Models.Container;

namespace Velrivel.Views.Pages.Container.Alternatives.Remnants;

public partial class ContainerAltSearchResultPage : ContentPage
{
    public ContainerAltSearchResultPage(string searchText)
    {
        InitializeComponent();

        NavigationPage.SetHasNavigationBar(this, false);

        ContainerSearchModel model = new(Navigation);

        BindingContext = model;
        Resources = new ContainerResources();
        model.Search(searchText);
    }

    #region Events

    /// <summary>
    /// Clearing the selection first lets the same row be tapped again.
    /// </summary>
    private void OnItemTapped(object sender, ItemTappedEventArgs e)
    {
        ((ListView)sender).SelectedItem = null;
        ContainerItem app = e.Item as ContainerItem;

        // Items with a negative id open no page.
        if (app.AppId < 0)
        {
            return;
        }

        // On Android the icon check is skipped.
        if (DeviceInfo.Platform == DevicePlatform.Android)
        {
            _ = Navigation.PushAsync(new ContainerAltIconSelectPage(app));
        }
        else
        {
            if (Interface.ContainerLogic.CheckIfIconExist(app.AppId))
            {
                _ = Navigation.PushAsync(new ContainerAltIconSelectPage(app));
            }
            else
            {
                app.Image = ImageSource.FromFile("app_icon");
                // The setup page is pushed only from this callback.
                Interface.ContainerLogic.SetContainerIcon(app.AppId, () =>
                  {
                      _ = Navigation.PushAsync(new ContainerAltSetupAppPage(app));
                  });
            }
        }
    }

    #endregion


}
