/*
 * Sets up and opens a container app from a ContainerItem. The constructor builds a ContainerApp
 * descriptor, then calls SetupApp. SetupApp checks a stored list of selected container apps and
 * runs a platform graphics step only when this app's id is not in it. ContinueLoadingConfig then
 * takes the config from the item for test apps, or awaits a load for other apps. StartApp either
 * swaps the main page or pops this page and shows an alert.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Views.Helper.Interfaces;
using Velrivel.Views.Models.Container;

namespace Velrivel.Views.Pages.Container.Alternatives.Galveza;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ContainerGalvezaSetupAppPage : ContentPage
{
    public ContainerGalvezaSetupAppPage(ContainerItem app)
    {
        InitializeComponent();
        NavigationPage.SetHasNavigationBar(this, false);
        BindingContext = _model = new ContainerBaseModel(Navigation);
        this.Resources = new ContainerResources();

        _app = app;

        labelTitle.Text = app.Name;

        // Test apps use TestAppId and get a suffix, so "Shop" becomes "Shop (Test)". SetupApp
        // compares this descriptor's AppId against the stored list.
        containerApp = new MobileCMSServiceReference.ContainerApp
        {
            AppId = _app.IsTestApp ? _app.TestAppId : _app.AppId,
            Location = _app.Location,
            LoadIconsFromBlob = _app.LoadIconsFromBlob,
            Name = _app.IsTestApp ? _app.Name + " (Test)" : _app.Name
        };

        // Must run after containerApp is assigned, because SetupApp reads containerApp.AppId.
        SetupApp();

        DependencyService.Get<IDeviceOrientationService>().EnableRotation();
    }

    ContainerItem _app;
    MobileCMSServiceReference.ContainerApp containerApp;
    ContainerBaseModel _model;

    public void SetupApp()
    {
        string binaryData = AppLogic.Base.App.LocalData.GetStringWithoutPrefix("selected_container_apps", string.Empty);
        List<MobileCMSServiceReference.ContainerApp> loadedContainers = null;
        // Empty or whitespace data leaves loadedContainers null, so the graphics step runs.
        if (!string.IsNullOrWhiteSpace(binaryData))
        {
            var ser = new Core.PCL.Serializer.ObjectSerializer(new[] { typeof(List<MobileCMSServiceReference.ContainerApp>) });
            loadedContainers = ser.DeserializeObject<List<MobileCMSServiceReference.ContainerApp>>(binaryData);
        }

        // Matches on AppId only; a match skips the graphics step.
        if (loadedContainers != null && loadedContainers.Any(x => x.AppId == containerApp.AppId))
        {
            ContinueLoadingConfig();
            return;
        }

        var logic = new Logic.ContainerLogic(_app);

        // On platforms other than iOS and Android, no graphics step runs before the config is
        // loaded.
        if (Microsoft.Maui.Devices.DeviceInfo.Platform == Microsoft.Maui.Devices.DevicePlatform.iOS)
            logic.SaveGraphicsiOS(null);
        else if (Microsoft.Maui.Devices.DeviceInfo.Platform == Microsoft.Maui.Devices.DevicePlatform.Android)
            logic.SaveGraphicsAndroid(null);

        ContinueLoadingConfig();
    }

    void ContinueLoadingConfig()
    {
        var loader = new ConfigLoader();
        if (_app.IsTestApp)
        {
            // The cast throws if _app.Object is not an AppConfig. StartApp then runs synchronously
            // with configLoaded true.
            AppLogic.Base.App.I.Config = (MobileCMS_DTO.Objects.AppConfig)_app.Object;
            ConfigLoader.AddContainerApp(containerApp);
            StartApp();
        }
        else
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                bool configLoaded = await loader.LoadContainerConfig(containerApp);

                // On a failed load StartApp(false) pops the page and shows the failure alert.
                StartApp(configLoaded);
            });
        }
    }

    void StartApp(bool configLoaded = true)
    {
        if (configLoaded)
        {
            // Exceptions from resource loading or usage logging are swallowed, so the app still
            // starts.
            try
            {
                AppLogic.Base.App.I.Resources = Views.Data.Loader.ResourceDictionaryLoader.LoadResources(false);
                UsageStats.I.AddAppLogMessage(UsageStats.MESSAGE_INAPP_INSTALLAPP);
            }
            catch (Exception)
            {
            }

            Device.BeginInvokeOnMainThread(() =>
            {
                var logic = new AppLogic.Base.StartLogic();
                // IsContainer is set before GetFirstPage builds the first page.
                AppLogic.Base.App.Logic.IsContainer = true;
                Application.Current.MainPage = logic.GetFirstPage(false);
            });

            // Posted work may not have run yet, so this call can happen before the page swap.
            if (Microsoft.Maui.Devices.DeviceInfo.Platform == Microsoft.Maui.Devices.DevicePlatform.Android)
                Views.Interfaces.Interface.ContainerLogic.SetContainerIcon(_app.AppId, () => { });
        }
        else
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                // The page is popped before the alert, so the alert appears on the page beneath.
                await Navigation.PopAsync();
                await Application.Current.MainPage.DisplayAlert(string.Empty, Helper.TranslationDictionary.Translation["container_setup_failed"], Helper.TranslationDictionary.Translation["pi_ok"]);
            });
        }
    }
}
