/*
 * Icon selection page for one container app, showing a platform-specific panel. On Android it only
 * reveals the Android panel, whose setup button opens ContainerSetupAppPage for the same app. On
 * iOS it lists two choices, the given app's icon and the configured app's default icon. Tapping a
 * choice sets the container icon, and only its completion callback opens the setup page. Other
 * platforms show neither panel.
 */
using System;
using System.Collections.Generic;

using Microsoft.Maui.Controls;

using Velrivel.AppLogic.Base;
using Velrivel.Views.Controls;
using Velrivel.Views.Helper;
using Velrivel.Views.Interfaces;
using Velrivel.Views.Models.Container;
using Velrivel.Models;
using Velrivel.Views.Base;

namespace Velrivel.Views.Pages.Container {
	/// <summary>
	/// Initial screen for Container control for manage app icons
	/// </summary>
	public partial class ContainerIconSelectPage : ContentPage {
		ContainerItem _app;
		ContainerBaseModel _model;

		public ContainerIconSelectPage (ContainerItem app) {
			InitializeComponent ();
			NavigationPage.SetHasNavigationBar(this, false);

			// The model gets this page's Navigation, so its navigation acts on the same stack.
			_model = new ContainerBaseModel(Navigation);
			BindingContext = _model;
			Resources = new ContainerResources();

			_app = app;

			if (Device.RuntimePlatform == "Android")
				ShowAndroidInfo();
			else if (Device.RuntimePlatform == "iOS")
				ShowiOSInfo();
		}

		protected override void OnAppearing () {
			base.OnAppearing();
		}

		public void ShowAndroidInfo() {
			stackAndroid.IsVisible = true;
		}

		void SetupButtonClicked(object sender, EventArgs e) {
			Navigation.PushAsync(new ContainerSetupAppPage(_app));
		}

		public void ShowiOSInfo() {
			stackIOS.IsVisible = true;

			// The list is replaced rather than appended, so repeated calls still yield exactly two
			// entries.
			_model.Items = new List<ContainerItem>();

			_model.Items.Add(new ContainerItem {
				AppId = _app.AppId,
				Image = _app.Image,
				Name = _app.Name
			});

			_model.Items.Add(new ContainerItem {
				AppId = App.I.Config.AppId,
				Image = ImageSource.FromFile("app_icon"),
				Name = "Standaard app icon"
			}); 

			// The notification is raised on the page, not the model, so the ListView is also fed
			// the list directly.
			OnPropertyChanged("Items");
			listView.ItemsSource = _model.Items;
		}

		void OnItemTapped(object sender, ItemTappedEventArgs e) {
			((ListView)sender).SelectedItem = null;

			ContainerItem iconApp = e.Item as ContainerItem;

			// Entries with a negative AppId are ignored: no icon change and no navigation.
			if (iconApp.AppId < 0) {
				return;
			}

			// Set the new app icon first
			Interface.ContainerLogic.SetContainerIcon(iconApp.AppId, () => {
				Navigation.PushAsync(new ContainerSetupAppPage(_app));
			});
		}
	}
}
