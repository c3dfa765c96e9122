using System;
using Velrivel.AppLogic.Objects;
using Velrivel.Core.PCL.Serializer;

namespace Velrivel.AppLogic.Base
{
	/// <summary>
	/// The user's settings on this device: the push settings, kept in the local data until the CMS
	/// gives newer ones.
	/// </summary>
	public class AppUserSettings
	{
		const string PushSettingsKey = "user_push_settings";

		UserPushSettings _pushSettings;

		public UserPushSettings PushSettings
		{
			get
			{
				if (_pushSettings == null)
					_pushSettings = LoadUserPushSettings();
				return _pushSettings;
			}
			set { _pushSettings = value; }
		}

		public void SaveUserPushSettings()
		{
			var ser = new ObjectSerializer(typeof(UserPushSettings));
			App.LocalData.SetString(PushSettingsKey, ser.SerializeObject(PushSettings));
		}

		static UserPushSettings LoadUserPushSettings()
		{
			string data = App.LocalData.GetString(PushSettingsKey, null);
			if (string.IsNullOrEmpty(data))
				return new UserPushSettings();

			try
			{
				var ser = new ObjectSerializer(typeof(UserPushSettings));
				return ser.DeserializeObject<UserPushSettings>(data) ?? new UserPushSettings();
			}
			catch (Exception)
			{
				return new UserPushSettings();
			}
		}
	}
}
