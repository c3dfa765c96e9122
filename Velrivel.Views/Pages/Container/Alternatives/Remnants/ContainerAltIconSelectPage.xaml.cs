/*
 * Lets the user choose which icon a container app uses, showing a different panel on each
 * platform. The constructor sets a ContainerBaseModel as binding context, applies a configured
 * background color, then shows an info panel on Android or fills a two-entry icon list on iOS.
 * Every route forward leads to ContainerAltSetupAppPage for the same app: the setup button,
 * picking an icon on iOS, or the page appearing while the app has no container icon.
 */
using System;
using System.Collections.Generic;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Velrivel.Views.Interfaces;
using Velrivel.Views.Models.Container;

namespace Velrivel.Views.Pages.Container.Alternatives.Remnants
{
    public partial class ContainerAltIconSelectPage : ContentPage
    {
        private ContainerItem _app;
        private ContainerBaseModel _model;

        public ContainerAltIconSelectPage(ContainerItem app)
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            _model = new ContainerBaseModel(Navigation, -1);
            BindingContext = _model;
            string color = Velrivel.AppLogic.Base.App.Logic.GetValue(Velrivel.AppLogic.Base.Settings.ContainerSearchResultColor1);
            // The page keeps its default background when the setting is empty.
            if (!string.IsNullOrEmpty(color))
            {
                BackgroundColor = Velrivel.Core.PCL.ColorHelper.GetColorForString(color);
            }
            Resources = new ContainerResources();
            _app = app;
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                ShowAndroidInfo();
                // Returning skips the iOS check; on any other platform neither panel is shown.
                return;
            }
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                ShowiOSInfo();
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // This check runs each time the page appears, including when navigating back to it.
            if (!Interface.ContainerLogic.HasContainerIcon(_app.AppId))
            {
                Navigation.PushAsync(new ContainerAltSetupAppPage(_app));
            }
        }

        public void ShowAndroidInfo()
        {
            stackAndroid.IsVisible = true;
        }

        private void SetupButtonClicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new ContainerAltSetupAppPage(_app));
        }

        public void ShowiOSInfo()
        {
            IContainerService containerService = DependencyService.Get<IContainerService>();
            stackIOS.IsVisible = true;
            // The list is rebuilt with the default app icon first and the app's own icon second.
            _model.Items = new List<ContainerItem>();
            _model.Items.Add(new ContainerItem
            {
                AppId = Velrivel.AppLogic.Base.App.I.Config.AppId,
                Image = containerService.GetIconFile(Velrivel.AppLogic.Base.App.I.Config.AppId),
                Name = "Standaard app icon"
            });
            _model.Items.Add(new ContainerItem
            {
                AppId = _app.AppId,
                Image = _app.Image,
                Name = _app.Name
            });
            OnPropertyChanged("Items");
            listView.ItemsSource = _model.Items;
        }

        private void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            ((ListView)sender).SelectedItem = null;
            ContainerItem item = e.Item as ContainerItem;
            // Items with a negative AppId are ignored.
            if (item.AppId < 0)
            {
                return;
            }
            // The setup page is pushed only from the callback, after the icon has been set.
            Interface.ContainerLogic.SetContainerIcon(item.AppId, () =>
            {
                Navigation.PushAsync(new ContainerAltSetupAppPage(_app));
            });
        }
    }
}
