/*
 * Serves the shared user-data interface on Android. String and int preferences go through
 * UserDataHelper, device name, model and OS version are read from Android.OS.Build, and the
 * network state is reduced to one of three fixed strings.
 */
using System;
using Microsoft.Maui.Controls;
using Android.App;
using Android.Content;

using Android.OS;

using MobileCMS_DTO;

using Newtonsoft.Json;
using System.IO.Compression;
using Velrivel.CMSApi;

[assembly: Microsoft.Maui.Controls.Dependency(typeof(Velrivel.Core.Droid.UserDataImplementation))]
namespace Velrivel.Core.Droid
{
	public class UserDataImplementation : Core.PCL.IUserData
	{
		public string GetString(string Key, string DefaultValue)
		{

			return UserDataHelper.Prefs_GetString(Key, DefaultValue);

		}
		public void PutString(string Key, string Value){
			UserDataHelper.Prefs_PutString(Key, Value);

		}
		public string GetDeviceName(){
			// Manufacturer and product joined by a space, for example "Maker" and "phone1" give
			// "Maker phone1".
			return Android.OS.Build.Manufacturer + " " + Android.OS.Build.Product;
		}
		public string GetDeviceModel(){
			return Android.OS.Build.Model;
		}
		public string GetOSVersion(){
			return Android.OS.Build.VERSION.Release;
		}
		public string GetNetworkState(){
			Android.Net.NetworkInfo activeConnection = null;
			// Any exception while reaching the connectivity service is logged to the console and
			// reported as "Not connected".
			try
			{
				activeConnection = ((Android.Net.ConnectivityManager)Android.App.Application.Context.GetSystemService(Android.App.Application.ConnectivityService)).ActiveNetworkInfo;

			}
			catch (Exception ex){
				Console.WriteLine("Error in UserData.GetNetworkState " + ex.Message);
				return "Not connected";

			}


			// No active network means offline.
			if (activeConnection == null)
				return "Not connected";
			if (activeConnection.Type == Android.Net.ConnectivityType.Wifi)
				return "Wifi";
			
			// Any type other than Wifi or Mobile, such as ethernet, also ends as "Not connected".
			if (activeConnection.Type == Android.Net.ConnectivityType.Mobile)
				return "Mobile";
			return "Not connected";
		}
		public int GetInt(string key, int defaultValue){

			return UserDataHelper.Prefs_GetInt(key, defaultValue);

		}
		public void PutInt(string key, int Value){
			UserDataHelper.Prefs_PutInt(key, Value);

		}
	}
}
