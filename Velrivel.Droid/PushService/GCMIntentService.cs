/*
 * Handles push registration callbacks for the app. When a registration id arrives and no device id
 * is stored yet, it saves a new device id and the token in local storage. It then sends a hashed
 * registration request for the selected branch through a shared service client. After that, if a
 * pending-unregistration flag is set, it stores a marker token, clears the flag and sends a second
 * request. Failures show as toasts only in debuggable builds. A private helper builds a
 * notification that reopens the main activity, with its icons chosen from a stored file path and
 * the app type.
 */
using System;

using Android.App;
using Android.Content;
using Android.Media;
using Android.Util;

using GCMSharp.Client;
using Android.Support.V4.App;

using MobileCMSServiceReference;

using Newtonsoft.Json;

using Velrivel.App.Droid;
using Android.Graphics;

namespace Velrivel.PushService
{
	/// <summary>
	/// The Service attribute registers this class in the Android manifest so it can be started as a
	/// service.
	/// </summary>
	[Service]
	public class GCMIntentService : GCMBaseIntentService
	{
		/// <summary>
		/// Holds the latest id passed to OnRegistered; nothing else in this class reads it.
		/// </summary>
		public string RegistrationId;

		public GCMIntentService() : base("YOUR_GCM_SENDER_ID")
		{
		}

		protected override void OnRegistered(Context context, string registrationId)
		{
			try
			{
				RegistrationId = registrationId;
                // Reads the Debuggable bit from the application flags; both completion handlers
                // show a toast only when it is set.
                bool debuggable = (Android.App.Application.Context.ApplicationInfo.Flags & Android.Content.PM.ApplicationInfoFlags.Debuggable) == Android.Content.PM.ApplicationInfoFlags.Debuggable;
				var deviceId = AppLogic.Base.App.LocalData.GetStringWithoutPrefix(AppLogic.Base.LocalData.DEVICEID);
				// Only a device with no stored device id takes this path; once the GUID is saved,
				// later callbacks go straight to the unregistration check.
				if (string.IsNullOrEmpty(deviceId))
				{
					var id = Guid.NewGuid().ToString();

					// The token and the new GUID are saved before the request is sent, so the next
					// callback skips this block whether or not the request succeeds.
					AppLogic.Base.App.LocalData.SetStringWithoutPrefix(AppLogic.Base.LocalData.PUSHTOKEN, registrationId);
					AppLogic.Base.App.LocalData.SetStringWithoutPrefix(AppLogic.Base.LocalData.DEVICEID, id);

					var client = AppLogic.WcfClient.Get();
					// The handler is attached before the async call so the completion is observed;
					// it only reports errors.
					client.RegisterPushCompleted += (sender, e) =>
					{
						if (e.Error != null && debuggable) {
                            Android.Widget.Toast
                                  .MakeText(context, "Error when registering for push with branch. message: " + e.Error.Message
                                  , Android.Widget.ToastLength.Long)
                                  .Show();
                        }
					};
					// An empty token leaves both ids stored but sends nothing.
					if (!string.IsNullOrEmpty(registrationId))
					{
						var request = new RegisterPushRequest();
						request.AppId = AppLogic.Base.App.I.Config.AppId;
						request.PushToken = registrationId;
						request.Device = id;
						request.BranchId = AppLogic.Base.App.BranchData.GetSelectedBranchIdInt();
						request.App = "android";
						// Fields are concatenated in exactly this order with no separators: device
						// "d", token "t", app id 7 and branch 3 give "dtandroid73" as the hash
						// input.
						request.Hash = Core.PCL.DataHelper.PasswordHash(request.Device + request.PushToken + request.App + request.AppId + request.BranchId);
						client.RegisterPushAsync(request);
					}
				}


				// This check runs on every registration callback, whether or not the block above
				// ran.
				var needUnregister = AppLogic.Base.App.LocalData.GetBool(AppLogic.Base.LocalData.NEEDUNREGISTER);
				if(needUnregister)
				{
					string id = AppLogic.Base.App.LocalData.GetStringWithoutPrefix(AppLogic.Base.LocalData.DEVICEID);

					string unregisterPushToken = "UNREGISTER";

					// The marker token is stored and the flag cleared before sending, so one set
					// flag leads to one attempt.
					AppLogic.Base.App.LocalData.SetStringWithoutPrefix(AppLogic.Base.LocalData.PUSHTOKEN, unregisterPushToken);
					AppLogic.Base.App.LocalData.SetBool(AppLogic.Base.LocalData.NEEDUNREGISTER, false);

					var client = AppLogic.WcfClient.Get();
					client.RegisterPushCompleted += (sender, e) =>
					{
						if (e.Error != null && debuggable) {
                            Android.Widget.Toast
                                .MakeText(context, "Error when registering for push with branch. message: " + e.Error.Message
                                    , Android.Widget.ToastLength.Long)
                                .Show();
						} else {
                            Android.Util.Log.Info(AppLogic.Base.LocalData.PUSHTOKEN, "succes");
						}
					};

					// Built like the registration request, with the same hash field order.
					var request = new RegisterPushRequest();
					request.AppId = AppLogic.Base.App.I.Config.AppId;
					request.PushToken = unregisterPushToken;
					request.Device = id;
					request.BranchId = AppLogic.Base.App.BranchData.GetSelectedBranchIdInt();
					request.App = "android";
					request.Hash = Core.PCL.DataHelper.PasswordHash(request.Device + request.PushToken + request.App + request.AppId + request.BranchId);
					client.RegisterPushAsync(request);
				}
			}
			catch(Exception)
			{
				
			}
		}

		protected override void OnUnRegistered(Context context, string registrationId)
		{
            // Only logs; no stored values are changed here.
            Android.Util.Log.Verbose("CMSApp-GCM", "GCM Unregistered: " + registrationId);
		}

		/// <summary>
		/// Keeps the message and the section (and item) it links to for the app's next start, and
		/// shows it as a notification.
		/// </summary>
		protected override void OnMessage(Context context, Intent intent)
		{
			string message = intent.Extras?.GetString("message") ?? string.Empty;
			AppLogic.Base.App.LocalData.SetStringWithoutPrefix("last_notification_alert", message);
			AppLogic.Base.App.LocalData.SetStringWithoutPrefix("notification_sectionid", intent.Extras?.GetString("sectionid") ?? string.Empty);
			AppLogic.Base.App.LocalData.SetStringWithoutPrefix("notification_contentid", intent.Extras?.GetString("contentid") ?? string.Empty);

			CreateNotification(AppLogic.Base.App.I.Config.AppName, message);
		}

		/// <summary>
		/// Always posts with notification id 0, so a new notification replaces the one already
		/// shown.
		/// </summary>
		private void CreateNotification(string title, string desc)
		{
			Intent intent = new Intent(this, typeof(MainActivity));
			intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
			/*  This flag is due to the creation of a new stack on the initial launch of MainActivity
           meaning that if we don't have this then we will see the initial app window
           behind the new-fangled and awesome app screen */
			intent.PutExtra("fromNotification", true);

			// Request code 0 with UpdateCurrent reuses one pending intent and refreshes its
			// extras.
			PendingIntent contentIntent = PendingIntent.GetActivity(this, 0, intent, PendingIntentFlags.UpdateCurrent);

			// The bundled drawable is the default large icon; a stored path replaces it, decoded
			// as 32-bit ARGB.
			var notiBitmap = BitmapFactory.DecodeResource(Resources, Resource.Drawable.sm_icon);
			var notificationIconPath = AppLogic.Base.App.LocalData.GetString("notificationiconpath");

			if(notificationIconPath != string.Empty)
			{
				BitmapFactory.Options options = new BitmapFactory.Options();
				options.InPreferredConfig = Bitmap.Config.Argb8888;
				notiBitmap = BitmapFactory.DecodeFile(notificationIconPath, options);
			}
			
			// Instantiate the builder and set notification elements:
			var builder = new NotificationCompat.Builder(this)
										 .SetLargeIcon(notiBitmap)
										 .SetContentTitle(title)
										 .SetContentText(desc)
										 .SetContentIntent(contentIntent)
										 .SetSound(RingtoneManager.GetDefaultUri(RingtoneType.Notification))
										 .SetAutoCancel(true);

			// The small icon depends on the configured app type, with a generic drawable for any
			// other type.
			switch(AppLogic.Base.App.I.Config.AppType)
			{
				case MobileCMS_DTO.Objects.AppType.Dalbelix:
					builder.SetSmallIcon(Resource.Drawable.logo_care_480);
					break;
				case MobileCMS_DTO.Objects.AppType.DorneRen:
					builder.SetSmallIcon(Resource.Drawable.logo_dorneren);
					break;
				case MobileCMS_DTO.Objects.AppType.Cyvavo:
					builder.SetSmallIcon(Resource.Drawable.logo_cyvavo);
					break;
				default:
					builder.SetSmallIcon(Resource.Drawable.ic_action_next_item_dark);
					break;
			}

			// Build the notification:
			Android.App.Notification notification = builder.Build();

			// Get the notification manager:
			NotificationManager notificationManager =
				NotificationManager.FromContext(this);

			// Publish the notification:
			notificationManager.Notify(0, notification);
		}

		/// <summary>
		/// Logs the error and leaves the return value to the base implementation.
		/// </summary>
		protected override bool OnRecoverableError(Context context, string errorId)
		{
			Android.Util.Log.Warn("CMSApp-GCM", "Recoverable Error: " + errorId);
			return base.OnRecoverableError(context, errorId);
		}

		protected override void OnError(Context context, string errorId)
		{
			// Only logs; registration is not retried here.
			Android.Util.Log.Error("CMSApp-GCM", "GCM Error: " + errorId);
		}
	}
}
