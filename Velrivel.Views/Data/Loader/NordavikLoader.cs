/*
 * Loads server data for playlist sections. GetSynergyPlaylist fetches app sections, attaches them
 * as children of the given section, builds a submenu and pushes its first page. GetPlaylistVideos
 * turns a playlist's content items into ContentItem objects bound to the section and hands them to
 * a callback.
 */
using System;
using MobileCMSServiceReference;
using MobileCMS_DTO;
using Velrivel.AppLogic;
using Velrivel.Models;
using Velrivel.Core.PCL.Serializer;
using MobileCMS_DTO.Objects;
using System.Collections.Generic;
using Velrivel.Views.Logic;
using Velrivel.Views.Objects;
using Velrivel.AppLogic.Base;
using System.Diagnostics;
using Velrivel.Core.PCL;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Data.Loader
{
	public class NordavikLoader
	{
		public static void GetSynergyPlaylist(AppSection section)
		{
			var client = WcfClient.Get();
			// The serializer is given List<AppSection> as an extra type so it can deserialize the
			// returned section list.
			Type[] extraTypes = { typeof(List<AppSection>) };
			var ser = new ObjectSerializer(extraTypes);

			client.GetAppSectionsCompleted += (sender, e) =>
			{
				if (e.Error != null)
				{
					Debug.WriteLine("Getting app sections failed with error: ");
					Debug.WriteLine(e.Error);
				}
				else if (e.Result != null)
				{
					var childSections = ser.DeserializeObject<List<MobileCMS_DTO.Objects.AppSection>>(e.Result.SerializedAppSections);
					section.IsSubmenu = true;
					section.ChildSections = childSections;
					// The navigation-bar flag is true only while MenuFactory.Get builds the menu.
					// It is reset before the page is pushed.
					App.LocalData.SetBool("SubMenuShowNavigationBar", true);
					var menuConfig = MenuFactory.Get(section);

					menuConfig.FirstPage.Title = string.Empty;
					App.LocalData.SetBool("SubMenuShowNavigationBar", false);

					// Navigation is queued on the main thread because the completion handler may
					// run elsewhere.
					Device.BeginInvokeOnMainThread(() =>
						Application.Current.MainPage.Navigation.PushAsync(menuConfig.FirstPage)
					);

				}
				else
					Debug.WriteLine("No result");
			};

			// This request uses a fixed AppId instead of the configured one. The hash below is
			// computed from that fixed value and the branch.
			var getAppSectionsRequest = new GetAppSectionsRequest { AppId = 344, BranchId = AppLogic.Base.App.BranchData.GetSelectedBranchIdInt() };

			getAppSectionsRequest.Hash = DataHelper.PasswordHash(string.Concat(getAppSectionsRequest.AppId, getAppSectionsRequest.BranchId.ToString()));

			client.GetAppSectionsAsync(getAppSectionsRequest);
		}


		/// <summary>
		/// The callback runs only on success. If the result has no content items, it receives an
		/// empty list.
		/// </summary>
		public static void GetPlaylistVideos(AppSection section, string playlistUrl, Action<List<ContentItem>> action)
		{
			var client = WcfClient.Get();
			var ser = new ObjectSerializer();

			var videoList = new List<ContentItem>();

			client.GetPlaylistVideosCompleted += (sender, e) =>
			{
				if (AppLogic.WcfClient.HasError(e.Error))
					return;
				if (AppLogic.WcfClient.HasNullResult(e.Result))
					return;

				foreach (var content in e.Result.ContentItems)
				{
					// Each item's serialized ContentObject is deserialized and wrapped together
					// with the section passed in.
					var item = new ContentItem(ser.DeserializeObject<ContentObject>(content.ContentObject), section);

					videoList.Add(item);
				}
				action(videoList);
			};

			var getPlaylistVideosRequest = new GetPlaylistVideosRequest { AppId = App.I.Config.AppId, BranchId = App.BranchData.GetSelectedBranchIdInt(), PlaylistUrl = playlistUrl };

			getPlaylistVideosRequest.Hash = DataHelper.PasswordHash(string.Concat(getPlaylistVideosRequest.AppId, getPlaylistVideosRequest.BranchId.ToString()));

			client.GetPlaylistVideosAsync(getPlaylistVideosRequest);
		}
	}
}
