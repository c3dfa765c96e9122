/*
 * Shows a loading page for one container app, builds the service-side app record from the chosen
 * item, and loads that app's configuration before switching the whole application over to it. The
 * constructor calls SetupApp. SetupApp saves graphics on iOS or Android only when the app id is
 * missing from the locally stored selection, then hands off to ContinueLoadingConfig. That method
 * either uses a test app's own config or awaits the remote load on the main thread. StartApp then
 * replaces MainPage on success, or pops this page on failure.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL.Serializer;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Helper.Interfaces;
using Velrivel.Views.Logic;
using Velrivel.Views.Models.Container;

namespace Velrivel.Views.Pages.Container.Alternatives.Prinefen;

public partial class ContainerPrinefenSetupAppPage : ContentPage
{
    ContainerItem _app;

    MobileCMSServiceReference.ContainerApp containerApp;

    ContainerBaseModel _model;

	public ContainerPrinefenSetupAppPage(ContainerItem app)
	{
		InitializeComponent();

        NavigationPage.SetHasNavigationBar(this, false);

        _model = new ContainerBaseModel(Navigation);
        BindingContext = _model;

        Resources = new ContainerResources();

        _app = app;

        labelTitle.Text = app.Name;

        // Test apps get their TestAppId and a suffixed name, so an item named "Shop" becomes "Shop
        // (Test)", while other apps keep AppId and Name unchanged.
        containerApp = new MobileCMSServiceReference.ContainerApp
        {
            AppId = _app.IsTestApp
                ? _app.TestAppId
                : _app.AppId,
            Location = _app.Location,
            LoadIconsFromBlob = _app.LoadIconsFromBlob,
            Name = _app.IsTestApp
                ? _app.Name + " (Test)"
                : _app.Name,
        };

        SetupApp();

        IDeviceOrientationService orientationService = DependencyService.Get<IDeviceOrientationService>();
        orientationService.EnableRotation();
    }

    public void SetupApp()
    {
        // A missing, empty or whitespace-only stored value leaves apps null, so the app is treated
        // as not yet selected and its graphics are saved.
        string configJson = App.LocalData.GetStringWithoutPrefix("selected_container_apps", string.Empty);

        List<MobileCMSServiceReference.ContainerApp>? apps = null;

        if (!string.IsNullOrWhiteSpace(configJson))
        {
            ObjectSerializer os = new ObjectSerializer(typeof(List<MobileCMSServiceReference.ContainerApp>));
            apps = os.DeserializeObject<List<MobileCMSServiceReference.ContainerApp>>(configJson);
        }

        // Matching is by AppId alone, which is the test id for test apps.
        if (apps != null && apps.Any(x => x.AppId == containerApp.AppId))
        {
            ContinueLoadingConfig();
        }
        else
        {
            ContainerLogic containerLogic = new ContainerLogic(_app);

            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                containerLogic.SaveGraphicsiOS(null);
            }
            else if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                containerLogic.SaveGraphicsAndroid(null);
            }

            ContinueLoadingConfig();
        }
    }

    void ContinueLoadingConfig()
    {
        ConfigLoader loader = new ConfigLoader();

        if (_app.IsTestApp)
        {
            // Test apps skip the remote load: the item's Object is cast to the app config and the
            // app is registered with ConfigLoader directly.
            App.I.Config = (MobileCMS_DTO.Objects.AppConfig)_app.Object;
            ConfigLoader.AddContainerApp(containerApp);
            StartApp();
        }
        else
        {
            Device.BeginInvokeOnMainThread(async () =>
            {

                // A failed config load goes to StartApp(false), which closes this loading page
                // and shows an alert.
                StartApp(await loader.LoadContainerConfig(containerApp));
            });
        }
    }

    void StartApp(bool configLoaded = true)
    {
        if (configLoaded)
        {
            try
            {
                // Any exception from loading resources or logging usage is swallowed, so startup
                // still goes ahead.
                App.I.Resources = ResourceDictionaryLoader.LoadResources();
                UsageStats.I.AddAppLogMessage(UsageStats.MESSAGE_INAPP_INSTALLAPP, string.Empty);
            }
            catch (Exception) { }

            Device.BeginInvokeOnMainThread(() =>
            {
                StartLogic startLogic = new StartLogic();

                App.Logic.IsContainer = true;

                // Replacing MainPage drops this loading page together with the current navigation
                // stack.
                Application.Current.MainPage = startLogic.GetFirstPage(false);
            });

            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                // The Android icon always uses _app.AppId, even for test apps, and the completion
                // callback does nothing.
                Interfaces.Interface.ContainerLogic.SetContainerIcon(_app.AppId, () => { });
            }
        }
        else
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                // The page is popped first, so the alert appears over the page that opened this
                // one.
                await Navigation.PopAsync();
                await Application.Current.MainPage.DisplayAlert(string.Empty, Helper.TranslationDictionary.Translation["container_setup_failed"], Helper.TranslationDictionary.Translation["pi_ok"]);
            });
            
        }
    }
}
