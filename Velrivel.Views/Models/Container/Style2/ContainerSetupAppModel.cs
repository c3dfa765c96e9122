/*
 * Installs a chosen app into the container. Continue reads the saved list of set-up apps and asks
 * before setting up one that is already present. It then either takes a test app's config straight
 * from the item or loads the config through ConfigLoader; both paths end in ConfigLoaded. On
 * success ConfigLoaded logs the install and, on iOS, shows the icon picker; elsewhere it sets the
 * icon directly. Setting the icon calls back StartApp, which marks the app as a container and
 * replaces the main page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL.Serializer;
using Velrivel.Views.Interfaces;
using MobileCMSServiceReference;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Container.Style2
{
    /// <summary>
    /// Sets up one chosen app: loads its config into the container, lets the user pick the home
    /// screen icon where the platform allows it, then starts the app.
    /// </summary>
    public class ContainerSetupAppModel : ContainerBaseModel
    {
        private readonly ContainerItem _app;
        private readonly ContainerApp _containerApp;
        private bool _showIconSelect;

        public string Name => _app.Name;
        public string SetupAppTitle => _app.Name;
        public string SetupAppText => Translation["container_shortcut"];
        public string SetupAppButtonText => Translation["container_shortcutbutton"];

        public bool ShowIconSelect
        {
            get { return _showIconSelect; }
            set
            {
                _showIconSelect = value;
                OnPropertyChanged();
            }
        }

        public List<ContainerItem> Icons { get; }

        public Command ContinueCommand { get; }
        public Command<ItemTappedEventArgs> IconSelectedCommand { get; }

        public ContainerSetupAppModel(ContainerItem item) : base(null)
        {
            _app = item;
            // Test apps use TestAppId and get a name ending in " (Test)", which tells them apart
            // from the published app of the same name.
            _containerApp = new ContainerApp
            {
                AppId = item.IsTestApp ? item.TestAppId : item.AppId,
                Location = item.Location,
                LoadIconsFromBlob = item.LoadIconsFromBlob,
                Name = item.IsTestApp ? item.Name + " (Test)" : item.Name
            };

            // The two icon choices are the app's own image and the bundled app icon. Tapping one
            // passes its AppId to SetContainerIcon, which then calls StartApp.
            Icons = new List<ContainerItem>
            {
                new ContainerItem { AppId = item.AppId, Image = item.Image, Name = item.Name },
                new ContainerItem { AppId = App.I.Config.AppId, Image = ImageSource.FromFile("app_icon"), Name = "Standaard app icon" }
            };

            ContinueCommand = new Command(Continue);
            IconSelectedCommand = new Command<ItemTappedEventArgs>(e =>
            {
                if (e?.Item is ContainerItem icon)
                    Interface.ContainerLogic.SetContainerIcon(icon.AppId, StartApp);
            });
        }

        /// <summary>
        /// An app that is already set up is only loaded again when the user agrees.
        /// </summary>
        private async void Continue()
        {
            // The saved apps are a serialized List<ContainerApp>. An empty string leaves
            // selectedApps null, which skips the question below.
            var savedApps = App.LocalData.GetStringWithoutPrefix("selected_container_apps", string.Empty);
            List<ContainerApp> selectedApps = null;
            if (!string.IsNullOrEmpty(savedApps))
                selectedApps = new ObjectSerializer(typeof(List<ContainerApp>)).DeserializeObject<List<ContainerApp>>(savedApps);

            // The page closes only when the app is already present and the user answers no. A yes
            // goes on to set it up again.
            if (selectedApps != null && selectedApps.Any(x => x.AppId == _containerApp.AppId)
                && !await Application.Current.MainPage.DisplayAlert(string.Empty, Translation["container_already_setup"], Translation["generic_yes"], Translation["generic_no"]))
            {
                await Navigation.PopAsync();
                return;
            }

            IsLoading = true;
            if (_app.IsTestApp)
            {
                // A test app's config is already in the item's Object, so nothing is loaded. It is
                // made the current config and added as a container app before ConfigLoaded(true).
                App.I.Config = (AppConfig)_app.Object;
                ConfigLoader.AddContainerApp(_containerApp);
                ConfigLoaded(true);
                return;
            }

            new ConfigLoader().LoadContainerConfig(_containerApp, ConfigLoaded);
        }

        private void ConfigLoaded(bool loaded)
        {
            // The work is posted to the main thread because it changes bound properties, navigates
            // and shows alerts.
            Device.BeginInvokeOnMainThread(async () =>
            {
                IsLoading = false;
                if (!loaded)
                {
                    await Navigation.PopAsync();
                    await Application.Current.MainPage.DisplayAlert(string.Empty, Translation["container_setup_failed"], Translation["pi_ok"]);
                    return;
                }

                // Errors from the usage log are swallowed, so a failed log entry does not stop the
                // setup.
                try
                {
                    UsageStats.I.AddAppLogMessage(UsageStats.MESSAGE_INAPP_INSTALLAPP, string.Empty);
                }
                catch (Exception)
                {
                }

                if (DeviceInfo.Platform == DevicePlatform.iOS)
                    ShowIconSelect = true;
                else
                    Interface.ContainerLogic.SetContainerIcon(_app.AppId, StartApp);
            });
        }

        private void StartApp()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                App.Logic.IsContainer = true;
                Application.Current.MainPage = new StartLogic().GetFirstPage(false);
            });
        }
    }
}
