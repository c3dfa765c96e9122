/*
 * Lets the user choose the icon for a container app, with platform-specific content chosen once in
 * the constructor. On iOS it lists the host app's own icon and the passed-in item's icon. Tapping
 * an entry with a non-negative AppId sets that icon, then opens the setup page. On Android only an
 * info panel is shown. Each time the page appears and no container icon exists yet, the setup page
 * is pushed.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Views.Models.Container;

using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Container.Alternatives.Torterel;

public partial class ContainerTorterelIconSelectPage : ContentPage
{
    private ContainerItem _app;
    private ContainerBaseModel _model;

    public ContainerTorterelIconSelectPage(ContainerItem app)
    {
        InitializeComponent();
        NavigationPage.SetHasNavigationBar(this, false);

        _model = new ContainerBaseModel(Navigation);
        BindingContext = _model;

        // The colour setting is applied only when it is non-empty; otherwise the page keeps its
        // existing background.
        string? backgroundColor = App.Logic.GetValue(AppLogic.Base.Settings.ContainerSearchResultColor1);
        if(!string.IsNullOrEmpty(backgroundColor))
        {
            BackgroundColor = Velrivel.Core.PCL.ColorHelper.GetColorForString(backgroundColor);
        }
#pragma warning disable CS0436 // Type conflicts with imported type
        Resources = new ContainerResources();
#pragma warning restore CS0436 // Type conflicts with imported type

        // _app must be assigned before ShowiOSInfo runs, because that method reads its AppId,
        // Image and Name.
        _app = app;
        if (DeviceInfo.Platform == DevicePlatform.Android)
        {
            ShowAndroidInfo();
        }
        else if (DeviceInfo.Platform == DevicePlatform.iOS)
        {
            ShowiOSInfo();
        }
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // This check runs on every appearance, so coming back to this page while the icon is still
        // missing pushes the setup page again.
        if(!Interfaces.Interface.ContainerLogic.HasContainerIcon(_app.AppId))
        {
            Navigation.PushAsync(new ContainerTorterelSetupAppPage(_app));
        }
    }

    public void ShowAndroidInfo()
    {
        stackAndroid.IsVisible = true;
    }

    private void SetupButtonClicked(object sender, EventArgs e)
    {
        Navigation.PushAsync(new ContainerTorterelSetupAppPage(_app));
    }

    public void ShowiOSInfo()
    {
        var service = DependencyService.Get<Interfaces.IContainerService>();
        stackIOS.IsVisible = true;
        _model.Items = new List<ContainerItem>();
        _model.Items.Add(new ContainerItem() { 
            AppId = App.I.Config.AppId, 
            Image = service.GetIconFile(App.I.Config.AppId), 
            Name = "Standaard app icon" 
        });
        _model.Items.Add(new ContainerItem() {
            AppId = _app.AppId,
            Image = _app.Image,
            Name = _app.Name
        });

        // Trigger the OnPropertyChanged event manually
        OnPropertyChanged(nameof(_model.Items));

        // Set the ItemsSource once
        listView.ItemsSource = _model.Items;
    }

    private void OnItemTapped(object sender, ItemTappedEventArgs e)
    {
        ((ListView)sender).SelectedItem = null;
        ContainerItem container = e.Item as ContainerItem;
        // Entries with a negative AppId are ignored, so tapping them does nothing.
        if(container.AppId < 0)
        {
            return;
        }
        // Navigation is inside the callback, so the setup page opens only when SetContainerIcon
        // invokes it.
        Interfaces.Interface.ContainerLogic.SetContainerIcon(container.AppId, () =>
        {
            Navigation.PushAsync(new ContainerTorterelSetupAppPage(_app));
        });
    }
}
