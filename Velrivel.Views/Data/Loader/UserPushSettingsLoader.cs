/*
 * Syncs the user's push settings with the server and sends a test push to this device.
 * SetUserSettings saves the settings locally first and then uploads them in serialized form.
 * GetUserSettings downloads them and replaces the in-memory push settings. Both hash the push
 * token, AppId and BranchId in that order. SendTestPush needs a stored device id and push token;
 * if either is missing, it shows an alert and sends nothing.
 */
using System;
using Velrivel.AppLogic;
using Velrivel.AppLogic.Objects;
using Velrivel.Core.PCL.Serializer;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;
using Velrivel.AppLogic.Base;
using Velrivel.Models;
using System.Diagnostics;
using Velrivel.Core.PCL;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Data.Loader
{
	public class UserPushSettingsLoader
	{
		public static void SetUserSettings()
		{
			// The settings are saved locally before the request is built, so the local copy is
			// updated even if the upload fails.
			App.UserSettings.SaveUserPushSettings();

			var client = WcfClient.Get();

			var setUserSettingsRequest = new SetUserSettingsRequest
			{
				AppId = App.I.Config.AppId,
				BranchId = App.BranchData.GetSelectedBranchIdInt(),
			};

			//Serialize push settings
			Type[] extraTypes = { typeof(UserPushSettings) };
			var ser = new ObjectSerializer(extraTypes);
			// The settings are sent as a serialized string. UserPushSettings is registered as an
			// extra type for the serializer.
			setUserSettingsRequest.UserSettings = ser.SerializeObject<UserPushSettings>(App.UserSettings.PushSettings);

			setUserSettingsRequest.PushToken = App.LocalData.GetStringWithoutPrefix(LocalData.PUSHTOKEN);

			// PushToken must be assigned before this line because it is the first part of the hash
			// input.
			setUserSettingsRequest.Hash = DataHelper.PasswordHash(string.Concat(setUserSettingsRequest.PushToken, setUserSettingsRequest.AppId, setUserSettingsRequest.BranchId));

			client.SetUserSettingsCompleted += (sender, e) =>
			{
				if(AppLogic.WcfClient.HasError(e.Error))
					return;
				if(AppLogic.WcfClient.HasNullResult(e.Result))
				{
				}
			};

			client.SetUserSettingsAsync(setUserSettingsRequest);
		}

		/// <summary>
		/// Results are only written to the debug log. A missing result counts as a failure.
		/// </summary>
		public static void SendTestPush(){
			var client = WcfClient.Get();

			client.SendPushUserCompleted += (sender, e) => {
				if(e.Error != null){
					Debug.WriteLine("Sending test push failed, with error: " + e.Error.Message);
					return;
				}
				if(e.Result != null && e.Result.Success){
					Debug.WriteLine("Sending test push was succesfull");
				}
				else
					Debug.WriteLine("Sending test push failed");
				
			};

			var model = new BaseModel();

			var deviceToken = App.LocalData.GetStringWithoutPrefix(LocalData.DEVICEID, string.Empty); 
			var pushToken = App.LocalData.GetStringWithoutPrefix(LocalData.PUSHTOKEN, string.Empty); 
			// The handler is already attached at this point, but when either token is empty the
			// method returns before any request is sent.
			if(string.IsNullOrEmpty(deviceToken) || string.IsNullOrEmpty(pushToken)){
				Application.Current.MainPage.DisplayAlert("Push is niet goed ingesteld", "Loop de Onboarding nog maals door en registreer voor push", model.Translation["generic_ok"]);
				return;
			}

			var sendPushUserRequest = new SendPushUserRequest
			{
				AppId = App.I.Config.AppId,
				BranchId = App.BranchData.GetSelectedBranchIdInt(),
				DeviceId = deviceToken,
				Message = "Test Push Bericht op " + DateTime.Now.ToString("F")
			};

			sendPushUserRequest.Hash = DataHelper.PasswordHash(string.Concat(sendPushUserRequest.AppId, sendPushUserRequest.BranchId.ToString()));

			client.SendPushUserAsync(sendPushUserRequest);
		}

		public static void GetUserSettings()
		{
			var client = WcfClient.Get();
			var selectedApp = App.I.Config;

			var getUserSettingsRequest = new GetUserSettingsRequest
			{
				AppId = selectedApp.AppId,
				BranchId = App.BranchData.GetSelectedBranchIdInt(),
			};
			getUserSettingsRequest.PushToken = App.LocalData.GetStringWithoutPrefix(LocalData.PUSHTOKEN);

			// This hash has the same input order as in SetUserSettings: push token, AppId,
			// BranchId.
			getUserSettingsRequest.Hash = DataHelper.PasswordHash(string.Concat(getUserSettingsRequest.PushToken, getUserSettingsRequest.AppId, getUserSettingsRequest.BranchId));

			client.GetUserSettingsCompleted += (sender, e) =>
			{
				if (AppLogic.WcfClient.HasError(e.Error))
					return;
				if (AppLogic.WcfClient.HasNullResult(e.Result))
					return;

				// On an error or a null result, the in-memory settings stay unchanged. A missing
				// user, or a user with no stored settings, resets them to new settings with three
				// empty strings.
				var user = e.Result.User;
				if (user != null)
				{
					if (user.UserSettings == null)
					{
						App.UserSettings.PushSettings = new UserPushSettings();
						App.UserSettings.PushSettings.InterestCategories = "";
						App.UserSettings.PushSettings.ClassboardGroupsEnabled = "";
						App.UserSettings.PushSettings.ChatGroupsEnabled = "";
					}
					else
					{
						App.UserSettings.PushSettings = new UserPushSettings();
						Type[] extraTypes = { typeof(UserPushSettings) };
						var ser = new ObjectSerializer(extraTypes);
						// The stored string is deserialized with UserPushSettings registered as an
						// extra type, the same setup used to serialize it in SetUserSettings.
						App.UserSettings.PushSettings = ser.DeserializeObject<UserPushSettings>(user.UserSettings);
					}
				}
				else
				{
					App.UserSettings.PushSettings = new UserPushSettings();
					App.UserSettings.PushSettings.InterestCategories = "";
					App.UserSettings.PushSettings.ClassboardGroupsEnabled = "";
					App.UserSettings.PushSettings.ChatGroupsEnabled = "";
				}
			};

			client.GetUserSettingsAsync(getUserSettingsRequest);
		}
	}
}
