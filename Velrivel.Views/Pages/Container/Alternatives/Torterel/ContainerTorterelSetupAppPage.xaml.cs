/*
 * Prepares and launches one container app from a page titled with its name. The constructor builds
 * a ContainerApp descriptor, and SetupApp checks the locally stored list of selected apps, saving
 * graphics for the current platform first when this app's id is absent. ContinueLoadingConfig then
 * either uses a test app's in-memory config or loads the config asynchronously. StartApp replaces
 * the main page on success, or pops back and shows an alert on failure.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL.Serializer;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Helper;
using Velrivel.Views.Helper.Interfaces;
using Velrivel.Views.Logic;
using Velrivel.Views.Models.Container;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;
using System.Collections.Generic;
using System.Linq;

namespace Velrivel.Views.Pages.Container.Alternatives.Torterel;

public partial class ContainerTorterelSetupAppPage : ContentPage
{
	private readonly ContainerItem _app;
	private readonly ContainerApp containerApp;
	private readonly ContainerBaseModel _model;
	public ContainerTorterelSetupAppPage(ContainerItem app)
	{
		InitializeComponent();
		NavigationPage.SetHasNavigationBar(this, false);
		_model = new ContainerBaseModel(Navigation, -1);
		BindingContext = _model;
		Resources = new ContainerResources();
		_app = app;
		labelTitle.Text = app.Name;
		// Test apps use TestAppId and get " (Test)" appended, so "Shop" becomes "Shop (Test)".
		// This id is the one SetupApp matches against the stored list.
		containerApp = new ContainerApp() { AppId = _app.IsTestApp ? _app.TestAppId : _app.AppId, Location = _app.Location, LoadIconsFromBlob = _app.LoadIconsFromBlob, Name = _app.IsTestApp ? _app.Name + " (Test)" : _app.Name };
		SetupApp();
		DependencyService.Get<IDeviceOrientationService>().EnableRotation();
	}

	public void SetupApp()
	{
		var ioApps = App.LocalData.GetStringWithoutPrefix("selected_container_apps", string.Empty);

		List<ContainerApp> ioCApps = null;

		if (!string.IsNullOrWhiteSpace(ioApps))
		{
			var serializer = new ObjectSerializer(typeof(List<ContainerApp>));
			ioCApps = serializer.DeserializeObject<List<ContainerApp>>(ioApps);
		}

		// A match means the app was set up before, so graphics saving is skipped. An empty or
		// whitespace stored value leaves ioCApps null and falls through to saving.
		if (ioCApps != null && ioCApps.Any(x => x.AppId == this.containerApp.AppId))
		{
			ContinueLoadingConfig();
			return;
		}

		var logic = new Velrivel.Views.Logic.ContainerLogic(_app);
		if (DeviceInfo.Platform == DevicePlatform.iOS)
			logic.SaveGraphicsiOS(null);
		else if (DeviceInfo.Platform == DevicePlatform.Android)
			logic.SaveGraphicsAndroid(null);
		ContinueLoadingConfig();
	}

	private void ContinueLoadingConfig()
	{
		ConfigLoader loader = new ConfigLoader();
		if (_app.IsTestApp)
		{
			// Test apps carry their config in Object, so no load call is made. The app is
			// registered through AddContainerApp before it starts.
			App.I.Config = (AppConfig)_app.Object;
			ConfigLoader.AddContainerApp(containerApp);
			StartApp(true);
		}
		else
		{
			Device.BeginInvokeOnMainThread(async () =>
			{
				// When the config load returns false, StartApp(false) pops back with an error.
				StartApp(await loader.LoadContainerConfig(containerApp));
			});
		}
	}

	private void StartApp(bool configLoaded = true)
	{
		if (configLoaded)
		{
			try
			{
				// Failures while loading resources or logging are swallowed, so startup continues.
				App.I.Resources = ResourceDictionaryLoader.LoadResources(false);
				UsageStats.I.AddAppLogMessage(UsageStats.MESSAGE_INAPP_INSTALLAPP, string.Empty, "");
			}
			catch (Exception)
			{ }

			Device.BeginInvokeOnMainThread(() =>
			{
				StartLogic startHelper = new StartLogic();
				App.Logic.IsContainer = true;
				Application.Current.MainPage = startHelper.GetFirstPage(false);
			});

#pragma warning disable CA1416 // Validierung der Plattformkompatibilität
			// The container icon is set only on Android, with an empty callback.
			if (DeviceInfo.Platform == DevicePlatform.Android)
				Velrivel.Views.Interfaces.Interface.ContainerLogic.SetContainerIcon(_app.AppId, () => { });
#pragma warning restore CA1416 // Validierung der Plattformkompatibilität
		}
		else
		{
			Device.BeginInvokeOnMainThread(async () =>
			{
				await Navigation.PopAsync();
				await Application.Current.MainPage.DisplayAlert("", TranslationDictionary.Translation["container_setup_failed"], TranslationDictionary.Translation["pi_ok"]);
			});
		}
	}
}
