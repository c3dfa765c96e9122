using System;
using Velrivel.Core.PCL;

namespace Velrivel.AppLogic.Base
{
	/// <summary>
	/// Local data store
	/// </summary>
	public class LocalData
	{
		public static string USER_SELECTED_BRANCH = "userSelectedBranch";
		public static string BRANCH_NAME = "branchName";

		public static string SINGLELOGIN_CLIENTID = "singlelogin_clientid";
		public static string SINGLELOGIN_SESSIONKEY = "singlelogin_sessionkey";
		public static string SINGLELOGIN_USERNAME = "singlelogin_username";
		public static string SINGLELOGIN_ACCOUNTTYPE = "singlelogin_accounttype";

		//show notification icon in header menu settings
		public static string SHOW_NOTIFICATION_ICON = "show_notification_icon";
		public static string SHOW_TIMELINE = "show_timeline";

		/// <summary>
		/// Synxis person id of actual member (needed for profile update)
		/// </summary>
		public static string PRISATOR_PERSONID = "prisator_personid";

		public static string THIRDPARTY_LASTUSERVALUE = "thirdparty_lastuservalue";
		public static string THIRDPARTY_LASTCUSTOMERID = "thirdparty_customerid";
		public static string THIRDPARTY_LASTLOGINTIME = "thirdparty_lastlogintime";
		public static string THIRDPARTY_CLIENTID = "thirdparty_clientid";
		public static string THIRDPARTY_CLIENTID_STRING = "thirdparty_clientid_string";

		//SOCIALLOGIN
		public static string SOCIALLOGIN_CLIENTID = "current_social_id";
		public static string SOCIALLOGIN_USER = "current_social_user";
		public static string SOCIALLOGIN_TYPE = "UserSocialType";

		public static string PUSHTOKEN = "pushtoken";
		public static string DEVICEID = "deviceId";
		public static string NEEDUNREGISTER = "needUnregister";
		public static string NEEDSREREGISTER = "NeedsReregister";
		public static string CAT_TOKEN = "cat_token";

		public static string LLVS_SMILEY_INTRO_SHOWED = "LLVS_SMILEY_INTRO_SHOWED";

		public static string DALTAVO_POSTCODE = "apifff_postcode";
		public static string DALTAVO_MEMBERID = "apifff_memberid";
		public static string DALTAVO_TOKEN = "apifff_token";
		public static string DALTAVO_VENUEID = "apifff_venueid";
		public static string DALTAVO_VENUENAME = "apifff_venuename";
		public static string DALTAVO_SESSIONID = "apifff_sessionid";
		public static string DALTAVO_HASLOGGEDINBEFORE = "apifff_hasloggedinbefore";

		/// <summary>
		/// Used to save a list of favorite occupations e.g. Sportcentra
		/// </summary>
		public static string FAVORITE_OBJECTS = "FavoriteObjects";

		/// <summary>
		/// Initializes a new instance of the <see cref="LocalData"/> class.
		/// </summary>
		public LocalData() { }

		/// <summary>
		/// Gets the string.
		/// </summary>
		/// <returns>The string.</returns>
		/// <param name="key">Key.</param>
		public string GetString(string key)
		{
			return UserData.GetString(key, string.Empty);
		}

		public string GetString(string key, string defaultValue)
		{
			return UserData.GetString(key, defaultValue);
		}

		public string GetStringWithoutPrefix(string key)
		{
			return UserData.GetStringWithoutPrefix(key, string.Empty);
		}

		public string GetStringWithoutPrefix(string key, string defaultValue)
		{
			return UserData.GetStringWithoutPrefix(key, defaultValue);
		}

		public int GetIntWithoutPrefix(string key)
		{
			return GetIntWithoutPrefix(key, 0);
		}

		public int GetIntWithoutPrefix(string key, int defaultValue)
		{
			return UserData.GetIntWithoutPrefix(key, defaultValue);
		}



		public
		void SetIntWithoutPrefix(string key, int val)
		{
			UserData.PutIntWithoutPrefix(key, val);
		}

		public void SetStringWithoutPrefix(string key, string val)
		{
			UserData.PutStringWithoutPrefix(key, val);
		}

		/// <summary>
		/// Gets the int.
		/// </summary>
		/// <returns>The int.</returns>
		/// <param name="key">Key.</param>
		public int GetInt(string key)
		{
			return UserData.GetInt(key, 0);
		}

		public int GetInt(string key, int defaultValue)
		{
			return UserData.GetInt(key, defaultValue);
		}

		public DateTime? GetDateTime(string key)
		{
			string temp = this.GetString(key);
			long interTemp;
			if (!string.IsNullOrWhiteSpace(temp) && long.TryParse(temp, out interTemp))
				return new DateTime(interTemp);
			else
				return new DateTime?();
		}

		public void SetDateTime(string key, DateTime date)
		{
			UserData.PutString(key, date.Ticks.ToString());
		}


		/// <summary>
		/// Gets the bool.
		/// </summary>
		/// <returns>The bool.</returns>
		/// <param name="key">Key.</param>
		public bool GetBool(string key)
		{
			return UserData.GetString(key, string.Empty) == "1";
		}

		public bool GetBoolWithoutPrefix(string key)
		{
			return UserData.GetStringWithoutPrefix(key, string.Empty) == "1";
		}

		/// <summary>
		/// Sets the string.
		/// </summary>
		/// <param name="key">Key.</param>
		/// <param name="val">Values.</param>
		public void SetString(string key, string val)
		{
			UserData.PutString(key, val);
		}

		/// <summary>
		/// Sets the int.
		/// </summary>
		/// <param name="key">Key.</param>
		/// <param name="val">Values.</param>
		public void SetInt(string key, int val)
		{
			UserData.PutInt(key, val);
		}

		/// <summary>
		/// Sets the bool.
		/// </summary>
		/// <param name="key">Key.</param>
		/// <param name="val">Values.</param>
		public void SetBool(string key, bool val)
		{
			UserData.PutString(key, val ? "1" : "0");
		}

		public void SetBoolWithoutPrefix(string key, bool val)
		{
			UserData.PutStringWithoutPrefix(key, val ? "1" : "0");
		}
	}
}
