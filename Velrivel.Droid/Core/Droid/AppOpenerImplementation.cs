/*
 * Provides Android implementations of two app actions: adding an event to the device calendar, and
 * sharing text with a link or image through the system share chooser. AddToAgenda builds a
 * calendar intent and launches it straight away. Share picks a URL in priority order: image, then
 * link, then a cached app-store URL. If it has none of these, it asks the CMS web service for
 * store data and returns; the share finishes later in a callback. ShareState carries the share
 * arguments across that asynchronous call, and the static appStoreUrl keeps the fetched result for
 * every later call.
 */
using System;
using Android.App;
using Android.Content;
using Velrivel.Core.PCL;
using MobileCMSServiceReference;

namespace Velrivel.Core.Droid
{
	public class AppOpenerImplementation : IAppOpener
	{
		/// <summary>
		/// Shared by all instances. Null means no fetch has succeeded yet. After a successful reply
		/// it holds the Play Store URL, or an empty string if the reply had none, so later shares
		/// skip the service call.
		/// </summary>
		private static string appStoreUrl;

		public void AddToAgenda(string ItemTitle, string ItemDescription, DateTime From, DateTime To)
		{
			Java.Util.Calendar beginTime = Java.Util.Calendar.Instance;
			// Java Calendar months are zero-based, so March (3) becomes 2. The fields are read in
			// the device's default time zone, and seconds and milliseconds keep the values from
			// the moment Instance was taken.
			beginTime.Set(From.Year, From.Month - 1, From.Day, From.Hour, From.Minute);
			long beginMillis = beginTime.TimeInMillis;

			Java.Util.Calendar endTime = Java.Util.Calendar.Instance;
			endTime.Set(To.Year, To.Month - 1, To.Day, To.Hour, To.Minute);
			long endMillis = endTime.TimeInMillis;

			var intent = new Intent(ResourceStrings.GetString(14639));
			intent.SetType(ResourceStrings.GetString(14600));
			intent.PutExtra(ResourceStrings.GetString(14666), ItemTitle);
			intent.PutExtra(ResourceStrings.GetString(14656), beginMillis);
			intent.PutExtra(ResourceStrings.GetString(14614), endMillis);
			intent.PutExtra(ResourceStrings.GetString(14682), false);
			intent.PutExtra(ResourceStrings.GetString(14675), ItemDescription);
			// The activity is started from the application context rather than from an Activity,
			// so it needs NewTask.
			intent.AddFlags(ActivityFlags.NewTask);

			Application.Context.StartActivity(intent);
		}

		public void Share(string Text, Uri Link, Uri ImageUrl, Microsoft.Maui.Controls.Page page)
		{
			var state = new ShareState();
			state.LinkUri = Link;
			state.ImageUri = ImageUrl;
			state.Text = Text;
			state.Activity = CMSApi.Helper.LastActiveActivity;
			state.ShareIntent = null;

			// Only one URL is passed on this path. An image takes precedence over a link, and a
			// link takes precedence over the cached store URL.
			if (state.ImageUri != null)
			{
				state.ShareIntent = CMSApi.Helper.GetShareIntent(state.Activity, state.Text, state.ImageUri.ToString(), null, "");
			}
			else if (state.LinkUri != null)
			{
				state.ShareIntent = CMSApi.Helper.GetShareIntent(state.Activity, state.Text, null, state.LinkUri.ToString(), "");
			}
			else if (appStoreUrl != null)
			{
				state.ShareIntent = CMSApi.Helper.GetShareIntent(state.Activity, state.Text, null, appStoreUrl, "");
			}
			else
			{
				MobileCMSServiceClient client = CMSApi.Helper.GetWcfService();
				client.GetAppStoreDataCompleted += state.OnAppStoreDataCompleted;

				var request = new GetAppStoreDataRequest();
				request.AppId = CMSApi.Configuration.I.AppConfig.AppId;
				request.BranchId = 0;
				// The hash covers AppId and BranchId joined as text. For example, AppId 42 and
				// branch 0 hash the string "420".
				request.Hash = CMSApi.Helper.PasswordHash(request.AppId.ToString() + request.BranchId.ToString());

				client.GetAppStoreDataAsync(request);
				// No chooser is shown here; StartShare launches it on the UI thread once the
				// service replies.
				return;
			}

			Intent chooser = Intent.CreateChooser(state.ShareIntent, ResourceStrings.GetString(15086));
			chooser.AddFlags(ActivityFlags.NewTask);
			Application.Context.StartActivity(chooser);
		}

		/// <summary>
		/// Holds a single share request so the web-service completion handler can finish it later.
		/// </summary>
		private sealed class ShareState
		{
			public Activity Activity;
			public Uri LinkUri;
			public Uri ImageUri;
			public Intent ShareIntent;
			public string Text;

			internal void OnAppStoreDataCompleted(object sender, GetAppStoreDataCompletedEventArgs e)
			{
				// On error the share still goes ahead without a store link. appStoreUrl stays
				// null, so the next Share queries the service again.
				if (e.Error != null)
				{
					Activity.RunOnUiThread(StartShare);
					return;
				}

				string url = "";

				if (!string.IsNullOrEmpty(e.Result.PlayStoreUrl))
					url = e.Result.PlayStoreUrl;

				appStoreUrl = url;

				Activity.RunOnUiThread(StartShare);
			}

			internal void StartShare()
			{
				// Unlike Share's direct branches, this path passes both image and link, using
				// empty strings when either is absent.
				string link = "";
				string image = "";

				if (LinkUri != null)
					link = LinkUri.ToString();
				else if (appStoreUrl != null)
					link = appStoreUrl;

				if (ImageUri != null)
					image = ImageUri.ToString();

				ShareIntent = CMSApi.Helper.GetShareIntent(Activity, Text, image, link, "");

				Intent chooser = Intent.CreateChooser(ShareIntent, ResourceStrings.GetString(15086));
				chooser.AddFlags(ActivityFlags.NewTask);
				Application.Context.StartActivity(chooser);
			}
		}
	}
}
