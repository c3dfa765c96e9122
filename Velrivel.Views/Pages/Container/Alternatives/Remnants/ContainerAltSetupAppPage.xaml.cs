/*
 * Prepares a chosen container app and hands the whole application over to it. The constructor
 * builds a ContainerApp descriptor from the item and calls SetupApp. SetupApp reads the stored
 * list of selected container apps and saves platform graphics when this app is not in it.
 * ContinueLoadingConfig then either uses the config carried by a test item or loads one
 * asynchronously. StartApp either replaces the MainPage with the app's first page or pops this
 * page and shows an alert.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL.Serializer;
using Velrivel.Views.Interfaces;
using Velrivel.Views.Models;
using Velrivel.Views.Models.Container;
using Velrivel.Views.Helper;
using Velrivel.Views.Logic;
using MobileCMSServiceReference;
using Application = Microsoft.Maui.Controls.Application;

namespace Velrivel.Views.Pages.Container.Alternatives.Remnants;

public partial class ContainerAltSetupAppPage : ContentPage
{
    private ContainerItem _app;
    private ContainerApp containerApp;
    private ContainerBaseModel _model;

    public ContainerAltSetupAppPage(ContainerItem app)
    {
        InitializeComponent();

        NavigationPage.SetHasNavigationBar(this, false);

        var model = new ContainerBaseModel(Navigation, -1);
        _model = model;
        BindingContext = model;
        Resources = new ContainerResources();

        _app = app;

        labelTitle.Text = app.Name;

        // For a test item with TestAppId 7 and Name "Shop", the descriptor gets AppId 7 and Name
        // "Shop (Test)". All later lookups use this AppId.
        containerApp = new ContainerApp
        {
            AppId = _app.IsTestApp ? _app.TestAppId : _app.AppId,
            Location = _app.Location,
            LoadIconsFromBlob = _app.LoadIconsFromBlob,
            Name = _app.IsTestApp ? _app.Name + " (Test)" : _app.Name,
        };

        SetupApp();

        DependencyService.Get<Helper.Interfaces.IDeviceOrientationService>()
            .EnableRotation();
    }

    public void SetupApp()
    {
        string _appListFromS = App.LocalData.GetStringWithoutPrefix(
            "selected_container_apps",
            string.Empty);

        List<ContainerApp>? _appList = null;

        // If the stored string is blank, _appList stays null, so the graphics branch below is
        // taken.
        if (!String.IsNullOrWhiteSpace(_appListFromS))
        {
            ObjectSerializer _serializer = new(typeof(List<ContainerApp>));
            _appList = _serializer.DeserializeObject<List<ContainerApp>>(_appListFromS);
        }

        // The match is on containerApp.AppId, so a test app is searched for by its TestAppId.
        if (_appList != null && _appList.Any(x => x.AppId == containerApp.AppId))
            ContinueLoadingConfig();
        else
        {
            ContainerLogic _Logic = new ContainerLogic(_app);

            // Only iOS and Android save graphics. The callbacks are empty, and
            // ContinueLoadingConfig runs as soon as the call returns.
            if (DeviceInfo.Platform == DevicePlatform.iOS)
                _Logic.SaveGraphicsiOS(() => { });

            if (DeviceInfo.Platform == DevicePlatform.Android)
                _Logic.SaveGraphicsAndroid(() => { });


            ContinueLoadingConfig();
        }
    }

    private void ContinueLoadingConfig()
    {
        ConfigLoader configLoader = new ConfigLoader();

        if (_app.IsTestApp)
        {
            // Test items carry their config in Object. The cast throws if it is not an AppConfig.
            // Nothing is downloaded and StartApp runs synchronously.
            App.I.Config = (MobileCMS_DTO.Objects.AppConfig)_app.Object;
            ConfigLoader.AddContainerApp(containerApp);

            StartApp();
        }
        else
            Device.BeginInvokeOnMainThread(async () =>
            {
                // When loading fails StartApp is called with false, which leaves the page and
                // shows an alert.
                StartApp(await configLoader.LoadContainerConfig(containerApp));
            });
    }

    private void StartApp(bool configLoaded = true)
    {
        if (configLoaded)
        {
            // Failures while loading resources or logging the install are swallowed, so the switch
            // to the app still happens.
            try
            {
                App.I.Resources = Data.Loader.ResourceDictionaryLoader.LoadResources();
                UsageStats.I.AddAppLogMessage(
                    UsageStats.MESSAGE_INAPP_INSTALLAPP,
                    string.Empty,
                    string.Empty);
            }
            catch (Exception) { }

            // Sets IsContainer and builds the first page on the main thread. Assigning MainPage
            // leaves this page.
            Device.BeginInvokeOnMainThread(() =>
            {
                StartLogic startLogic = new StartLogic();
                App.Logic.IsContainer = true;
                Application.Current.MainPage = startLogic.GetFirstPage(false);
            });

            // The page switch above is only queued, so this Android icon call can run before it.
            if (DeviceInfo.Platform == DevicePlatform.Android)
                Interface.ContainerLogic.SetContainerIcon(_app.AppId, () => { });
        }

        else
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                // Returns to the previous page first, then shows the failure alert on the current
                // MainPage.
                await Navigation.PopAsync();
                await Application.Current.MainPage.DisplayAlert(string.Empty,
                    TranslationDictionary.Translation["container_setup_failed"],
                    TranslationDictionary.Translation["pi_ok"]);
            });

        }
    }
}
