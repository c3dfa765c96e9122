/*
 * Lets the user pick an icon for a container item on a MAUI page. The constructor binds a
 * ContainerBaseModel, applies an optional background color from settings, stores the item and
 * reveals a platform panel: Android gets a setup button, iOS a two-row list of the default app
 * icon and the item's own icon. Tapping a row or the button leads to
 * ContainerPrinefenSetupAppPage.
 */
using System;
using System.Collections.Generic;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Controls;
using Velrivel.Views.Interfaces;
using Velrivel.Views.Models.Container;
using Microsoft.Extensions.Logging;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Platform;
using MobileCMS_DTO.Objects;
using DevicePlatform = Microsoft.Maui.Devices.DevicePlatform;

namespace Velrivel.Views.Pages.Container.Alternatives.Prinefen;

public partial class ContainerPrinefenIconSelectPage : ContentPage
{
	private ContainerItem _app;
	private ContainerBaseModel _model;
	
	public ContainerPrinefenIconSelectPage(ContainerItem app)
	{
		InitializeComponent();
		
		NavigationPage.SetHasNavigationBar(this, false);
		_model = new ContainerBaseModel(Navigation);
		BindingContext = _model;
		
		var cc = AppLogic.Base.App.Logic.GetValue(AppLogic.Base.Settings.ContainerSearchResultColor1, null);
		if (!string.IsNullOrEmpty(cc))
		{
			BackgroundColor = Velrivel.Core.PCL.ColorHelper.GetColorForString(cc);
		}
		
		Resources = new ContainerResources();
		
		_app = app;

		// _app must be assigned before this, because ShowiOSInfo reads its AppId, Image and Name.
		if (DeviceInfo.Platform == DevicePlatform.Android) { ShowAndroidInfo(); }
		else if (DeviceInfo.Platform == DevicePlatform.iOS) { ShowiOSInfo(); }
	}
	
	protected override void OnAppearing()
	{
		base.OnAppearing();

		// A icon is not set
		if (!Velrivel.Views.Interfaces.Interface.ContainerLogic.HasContainerIcon(_app.AppId))
		{
			Navigation.PushAsync(new ContainerPrinefenSetupAppPage(_app));
		}
	}

	public void ShowAndroidInfo()
	{
		stackAndroid.IsVisible = true;
	}

	void SetupButtonClicked(object sender, EventArgs e)
	{
		Navigation.PushAsync(new ContainerPrinefenSetupAppPage(_app));
	}
	
	public void ShowiOSInfo()
	{
		var containerService = Microsoft.Maui.Controls.DependencyService.Get<IContainerService>();
		
		stackIOS.IsVisible = true;

		_model.Items = new List<ContainerItem>();
		_model.Items.Add(new ContainerItem()
		{
			AppId = App.I.Config.AppId,
			Image = containerService.GetIconFile(App.I.Config.AppId),
			Name = "Standaard app icon"
		});
		_model.Items.Add(new ContainerItem()
		{
			AppId = _app.AppId,
			Image = _app.Image,
			Name = _app.Name,
		});
		
		OnPropertyChanged(nameof(_model.Items));

		listView.ItemsSource = _model.Items;
	}

	private void OnItemTapped(object sender, ItemTappedEventArgs e)
	{
		((ListView)sender).SelectedItem = null;
		
		var item = e.Item as ContainerItem;
		
		// Rows with a negative AppId are ignored and set no icon.
		if (item.AppId < 0)
		{
			return;
		}

		// The setup page is pushed only from the callback, once SetContainerIcon invokes it.
		Velrivel.Views.Interfaces.Interface.ContainerLogic.SetContainerIcon(item.AppId, () =>
		{
			Navigation.PushAsync(new ContainerPrinefenSetupAppPage(_app));
		});
	}
}
