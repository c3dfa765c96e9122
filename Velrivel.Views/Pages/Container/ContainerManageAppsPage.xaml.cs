/*
 * Manages the apps held in the container. Their list is a serialized List<ContainerApp> under the
 * local key "selected_container_apps". InitApps rebuilds the ListView from that key on every
 * appearance and after each removal. RemoveApp rewrites the key without the removed app.
 * OnItemTapped rewrites it with the tapped app first and switches to it. Both switching and adding
 * replace App.I.Config and Application.Current.MainPage through StartLogic.
 */
using System;
using System.Collections.Generic;

using Microsoft.Maui.Controls;

using Velrivel.AppLogic;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL.Serializer;
using Velrivel.Views.Controls;
using Velrivel.Views.Helper;
using Velrivel.Views.Interfaces;
using Velrivel.Views.Models.Container;
using Velrivel.Views.Pages.Menu;
using CarouselView.FormsPlugin.Abstractions;

using FFImageLoading.Svg.Forms;
using MobileCMSServiceReference;
using MobileCMS_DTO.Objects;
using FFImageLoading;
using Microsoft.AppCenter.Crashes;
using Velrivel.Views.Base;
using Velrivel.Views.Models.Content;
using Velrivel.Models;

namespace Velrivel.Views.Pages.Container {
	public partial class ContainerManageAppsPage : BaseContentPage {
		public ContainerManageAppsPage() : base (null, new BaseModel()) {
			InitializeComponent();
		}


		protected override void OnAppearing() {
			base.OnAppearing();

			InitApps();
		}

		public void InitApps() {
			// An empty default means no stored list, which leaves the ListView empty.
			var apps = App.LocalData.GetStringWithoutPrefix("selected_container_apps", "");
			List<ContainerItem> items = new List<ContainerItem>();

			if (!string.IsNullOrEmpty(apps)) {
				var serializer = new ObjectSerializer(typeof(List<ContainerApp>));
				var containerApps = serializer.DeserializeObject<List<ContainerApp>>(apps);

				foreach (var it in containerApps) {
					ContainerItem item = new ContainerItem {
						Name = it.Name,
						AppId = it.AppId,
                        Location = it.Location,
						Command = new Command(appid => RemoveApp((int)appid), _ => (App.I.Config.AppId != it.AppId)),
						Image = ImageSource.FromUri(new Uri("https://cdn.appicons.example/app/" + it.AppId + "/app_icon@2x.png")),
					};
					items.Add(item);
				}
			}
			// The item source is replaced on each call, not merged.
			this.listView.ItemsSource = items;
		}

		public void RemoveApp(ContainerApp app) {
		}

		async void ButtonAddClicked(object sender, EventArgs e) {
			var model = (BaseModel)BindingContext;

			bool change = await DisplayAlert(model.Translation["appmanager_add_new_app_title"], model.Translation["appmanager_add_new_app_message"], model.Translation["pi_ok"], model.Translation["pi_cancel"]);
			// True only when the user confirms. The page then leaves container mode, reloads the
			// app config and restarts from the first page.
			if (change) {
				App.Logic.IsContainer = false;
				ConfigLoader loader = new ConfigLoader();
				App.I.Config = loader.LoadAppConfig();
				StartLogic startLogic = new StartLogic();

				Application.Current.MainPage = startLogic.GetFirstPage(false);
			}
		}

		void RemoveApp(int appid) {
			var serializer = new ObjectSerializer(typeof(List<ContainerApp>));
			ConfigLoader loader = new ConfigLoader();
			var apps = App.LocalData.GetStringWithoutPrefix("selected_container_apps", String.Empty);
			var containerApps = serializer.DeserializeObject<List<ContainerApp>>(apps);
			// When no stored app has this id, Find yields null and nothing is changed.
			ContainerApp app = containerApps.Find(x => x.AppId == appid);

			if (app != null) {
				UsageStats.I.AddAppLogMessage(UsageStats.MESSAGE_INAPP_LOGOUTAPP, String.Empty, "");

				// Check for push notifications and unregister app
				try {
					string pushToken = App.LocalData.GetStringWithoutPrefix(LocalData.PUSHTOKEN);
					string device = App.LocalData.GetStringWithoutPrefix(LocalData.DEVICEID);

					// Unregistering is attempted when either the push token or the device id is
					// present.
					if (!String.IsNullOrWhiteSpace(pushToken) || !String.IsNullOrWhiteSpace(device)) {
						var client = WcfClient.Get();
						UnregisterPushRequest request = new UnregisterPushRequest() {
							AppId = appid,
							PushToken = pushToken,
							Device = device,
							BranchId = App.BranchData.GetSelectedBranchIdInt()
						};
						client.UnregisterPushAsync(request);
					}
				} catch (Exception ex) {
					Dictionary<string, string> metricsEntries = new Dictionary<string, string>();
					metricsEntries.Add("CurrentPage", "ContainerManageAppsPage");

					// The failure is recorded with the page name, and removal still continues
					// below.
					Crashes.TrackError(ex, metricsEntries);
				}

				// RemoveAll drops every entry with this id, including duplicates, before the list
				// is written back.
				containerApps.RemoveAll(x => x.AppId == appid);
				ConfigLoader.SerializeAppIds(containerApps);

				// The app's saved config file is overwritten with empty text.
				Interface.File.SaveText(appid + "_appconfig.xml", "");
				InitApps();
			}
		}

		void OnItemTapped(object sender, ItemTappedEventArgs e) {
			ConfigLoader configLoader = new ConfigLoader();
			ContainerItem item = e.Item as ContainerItem;
			AppConfig appConfig = null;

			// A positive TestAppId selects the saved test config instead of the app's own.
			if (item.TestAppId > 0)
				appConfig = configLoader.LoadSavedAppConfig(item.TestAppId);
			else
				appConfig = configLoader.LoadSavedAppConfig(item.AppId);

			var apps = App.LocalData.GetStringWithoutPrefix("selected_container_apps", "");
			if (!string.IsNullOrEmpty(apps)) {
				var serializer = new ObjectSerializer(typeof(List<ContainerApp>));
				var containerApps = serializer.DeserializeObject<List<ContainerApp>>(apps);

				var ca = containerApps.Find(x => x.AppId == (e.Item as ContainerItem).AppId);

				var newApp = ca;

				// The tapped app is placed first and the others keep their order. For example,
				// tapping C in [A, B, C] stores [C, A, B].
				List<ContainerApp> newList = new List<ContainerApp>();
				newList.Add(newApp);
				foreach (var af in containerApps) {
					if (af == newApp) {
						continue;
					} else {
						newList.Add(af);
					}
				}

				ConfigLoader.SerializeAppIds(newList);
			}
			App.I.Config = appConfig;
			// No callback is given here, so the icon change leads to no navigation.
			Interface.ContainerLogic.SetContainerIcon(appConfig.AppId, null);

			var startLogic = new StartLogic();
			Application.Current.MainPage = startLogic.GetFirstPage(false);
			// The users and groups model is released and reloaded after the main page has been
			// swapped to the new app.
			UsersGroupsModel.I.Release();
			UsersGroupsModel.ReloadUsersGroupsModel();
		}
	}
}
