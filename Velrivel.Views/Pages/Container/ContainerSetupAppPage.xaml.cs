/*
 * Installs the chosen app and starts it. The constructor turns the item into a ContainerApp and
 * runs SetupApp right away. SetupApp compares it with the saved list of installed apps: a match
 * asks whether to set it up again or go back. Otherwise it logs the install and saves the graphics
 * for the platform. The save then calls ContinueLoadingConfig, which gets the config and hands
 * over to StartApp. StartApp replaces the main page on success and goes back with an alert on
 * failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL.Serializer;
using Velrivel.Models;
using Velrivel.Views.Helper;
using Velrivel.Views.Interfaces;
using Velrivel.Views.Logic;
using Velrivel.Views.Models.Container;
using Velrivel.Views.Pages.Container;
using MobileCMSServiceReference;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.Container
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContainerSetupAppPage : ContentPage
    {
        ContainerItem _app;
        /// <summary>
        /// The app as it is stored and loaded; for test apps its id and name differ from _app.
        /// </summary>
        ContainerApp containerApp;
        ContainerBaseModel _model;
        
        public ContainerSetupAppPage(ContainerItem app)
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            var m = new ContainerBaseModel(Navigation);
            _model = m;
            BindingContext = m;
            Resources = new ContainerResources();
            _app = app;
            labelTitle.Text = app.Name;
            // Test apps use their test id and a marked name; for example, Name "Shop" with
            // TestAppId 42 gives AppId 42 and Name "Shop (Test)".
            containerApp = new ContainerApp
            {
                AppId = _app.IsTestApp ? _app.TestAppId : _app.AppId,
                Location = _app.Location,
                Name = _app.IsTestApp? _app.Name + " (Test)":_app.Name
            };
            // Setup starts from the constructor, so the duplicate check and install begin before
            // the page appears.
            SetupApp();
        }

        public void SetupApp()
        {
            // Installed apps are kept as a serialized list under "selected_container_apps", read
            // without the key prefix; a null result counts as none installed.
            var savedApps = App.LocalData.GetStringWithoutPrefix("selected_container_apps", string.Empty);
            var deserializer = new ObjectSerializer(typeof(List<ContainerApp>));
            var selectedApps = deserializer.DeserializeObject<List<ContainerApp>>(savedApps);
            // The match uses the derived AppId, so a test build and the live build of one app
            // count as different installs.
            if (selectedApps != null && selectedApps.Any(x => x.AppId == containerApp.AppId))
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    var answer = await Application.Current.MainPage.DisplayAlert(string.Empty, _model.Translation["container_already_setup"], _model.Translation["generic_yes"], _model.Translation["generic_no"]);
                    // Yes reloads the config without saving the graphics again; No returns to the
                    // previous page.
                    if (answer)
                    {
                        ContinueLoadingConfig();
                    }
                    else
                    {
                        await Navigation.PopAsync();
                    }
                });
                // This return keeps an app that is already installed off the logging and graphics
                // path below.
                return;
            }
            // An exception from usage logging is caught and ignored, so the install goes on.
            try {
                UsageStats.I.AddAppLogMessage(UsageStats.MESSAGE_INAPP_INSTALLAPP, string.Empty, "");
            } catch(Exception) {
            }
            var containerLogic = new ContainerLogic(_app);
            // Only iOS and Android save graphics; on any other platform ContinueLoadingConfig is
            // never reached from here.
            if (Device.RuntimePlatform == "iOS") containerLogic.SaveGraphicsiOS(ContinueLoadingConfig);
            else if (Device.RuntimePlatform == "Android") containerLogic.SaveGraphicsAndroid(ContinueLoadingConfig);
        }

        private void ContinueLoadingConfig()
        {
            var logic = new ConfigLoader();
            // A test app already carries its config in _app.Object, so it is set directly and
            // registered without a server load.
            if (_app.IsTestApp)
            {
                App.I.Config = (AppConfig)_app.Object;
                ConfigLoader.AddContainerApp(containerApp);
                StartApp();
                return;
            }
            // LoadContainerConfig reports success or failure through StartApp's flag.
            logic.LoadContainerConfig(containerApp, StartApp);
        }

        private void StartApp(bool configLoaded = true)
        {
            if (configLoaded)
            {
                // On Android the container icon is set only after the config has loaded, with no
                // follow-up callback.
                if (Device.RuntimePlatform.Equals(Device.Android)) Interface.ContainerLogic.SetContainerIcon(_app.AppId, null);
                App.Logic.IsContainer = true;
                Device.BeginInvokeOnMainThread(() =>
                {
                    var startlogic = new StartLogic();
                    // Replacing MainPage drops the whole setup navigation stack in favour of the
                    // installed app's first page.
                    Application.Current.MainPage = startlogic.GetFirstPage(false);
                });
            }
            else
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    // Failure first pops this page, then shows the translated setup-failed alert.
                    await Navigation.PopAsync();
                    await Application.Current.MainPage.DisplayAlert(string.Empty, TranslationDictionary.Translation["container_setup_failed"], TranslationDictionary.Translation["pi_ok"]);
                });
            }
        }

    }
}
