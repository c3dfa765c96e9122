using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using MobileCMS_DTO.GenericObjects;
using Microsoft.Maui.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using App = Velrivel.AppLogic.Base.App;

namespace Velrivel.Forms
{
	/// <summary>
	/// An error of one DALTAVO API method.
	/// </summary>
	public class DALTAVOException : Exception
	{
		public DALTAVOException(string method, Exception innerException)
			: base("DALTAVO " + method + ": " + innerException?.Message, innerException)
		{
			Method = method;
		}

		public string Method { get; private set; }
	}

	/// <summary>
	/// Calls one method of the DALTAVO gym API (JSON method-RPC). The address comes from the setting
	/// VELRIVEL_DALTAVO_URL (an environment variable; the start command and the tests point it at this machine).
	/// </summary>
	public class ApiRequest
	{
		public const string UrlSetting = "VELRIVEL_DALTAVO_URL";

		public const string DefaultUrl = "http://api-prod.example/daltavo";

		static readonly HttpClient client = new HttpClient();

		/// <summary>
		/// The error text of the last failed call.
		/// </summary>
		public static string LastError { get; set; }

		public static string Url
		{
			get
			{
				var url = Environment.GetEnvironmentVariable(UrlSetting);
				return string.IsNullOrWhiteSpace(url) ? DefaultUrl : url.Trim();
			}
		}

		/// <summary>
		/// Posts {method, params} with the stored session id; success gets the answer's JSON text, error a DALTAVOException.
		/// </summary>
		public async void ServiceCallDALTAVO(string method, Action<object> success, Action<object> error, Dictionary<string, string> parameters = null)
		{
			try
			{
				var param = new JObject();
				var sessionId = UserData.GetString(LocalData.DALTAVO_SESSIONID, "");
				if (!string.IsNullOrEmpty(sessionId))
					param["sessionid"] = sessionId;
				if (parameters != null)
					foreach (var p in parameters)
						param[p.Key] = p.Value;

				var body = new JObject { ["method"] = method, ["params"] = param };
				var response = await client.PostAsync(Url, new StringContent(body.ToString(), Encoding.UTF8, "application/json"));
				var json = await response.Content.ReadAsStringAsync();

				if (!response.IsSuccessStatusCode)
					throw new HttpRequestException(string.IsNullOrEmpty(json) ? response.ReasonPhrase : json);

				var answer = JObject.Parse(json);
				var errorText = (string)answer["error"];
				if (!string.IsNullOrEmpty(errorText))
					throw new InvalidOperationException(errorText);

				LastError = null;
				success?.Invoke(json);
			}
			catch (Exception ex)
			{
				LastError = ex.Message;
				error?.Invoke(new DALTAVOException(method, ex));
			}
		}
	}

	/// <summary>
	/// The DALTAVO gym chains this app can belong to, and the member session with their API.
	/// </summary>
	public static class DALTAVOApiCalls
	{
		public static bool IsTelbeRex { get { return App.Logic.GetBoolValue("IsTelbeRexApp"); } }

		public static bool IsTelbeRexPL { get { return App.Logic.GetBoolValue("IsTelbeRexPLApp"); } }

		public static bool IsLannoVex { get { return App.Logic.GetBoolValue("IsLannoVexApp"); } }

		public static bool IsSportCity { get { return App.Logic.GetBoolValue("IsSportCityApp"); } }

		public static bool IsFitForFree { get { return App.Logic.GetBoolValue("IsFitForFreeApp"); } }

		/// <summary>
		/// Tells the user the call failed.
		/// </summary>
		public static Action<object> ExceptionCallback
		{
			get
			{
				return (error) =>
				{
					System.Diagnostics.Debug.WriteLine(error);
					Device.BeginInvokeOnMainThread(async () =>
					{
						await Application.Current.MainPage.DisplayAlert(string.Empty, TranslationDictionaryText("daltavo_errorgeneric"), "Ok");
					});
				};
			}
		}

		static string TranslationDictionaryText(string key)
		{
			return Velrivel.Views.Helper.TranslationDictionary.Translation[key];
		}

		const string RegisterSessionMethod = "registerSession";

		public static T Convert<T>(string json)
		{
			return JsonConvert.DeserializeObject<T>(json);
		}

		public static bool IsLoggedIn()
		{
			return !string.IsNullOrEmpty(UserData.GetString(LocalData.DALTAVO_SESSIONID, ""));
		}

		/// <summary>
		/// Runs action with a member session: the stored one, or a new one registered with the stored member token.
		/// Without a token the member is asked to log in first.
		/// </summary>
		public static void RegisterUserSession(Action action, Page page)
		{
			if (IsLoggedIn())
			{
				action?.Invoke();
				return;
			}

			var token = UserData.GetString(LocalData.DALTAVO_TOKEN, "");
			if (string.IsNullOrEmpty(token))
			{
				Device.BeginInvokeOnMainThread(async () =>
				{
					await (page ?? Application.Current.MainPage).DisplayAlert(string.Empty, TranslationDictionaryText("daltavo_loginfirst"), "Ok");
				});
				return;
			}

			new ApiRequest().ServiceCallDALTAVO(RegisterSessionMethod, (json) =>
			{
				var sessionId = (string)JObject.Parse((string)json).SelectToken("data.sessionid");
				if (string.IsNullOrEmpty(sessionId))
				{
					ExceptionCallback(new DALTAVOException(RegisterSessionMethod, new InvalidOperationException("no session")));
					return;
				}

				UserData.PutString(LocalData.DALTAVO_SESSIONID, sessionId);
				action?.Invoke();
			}, ExceptionCallback, new Dictionary<string, string> { { "token", token } });
		}

		/// <summary>
		/// Takes the DALTAVO venue from the branch chosen in the app (the selected branch when branch is null),
		/// stores it, and links it to the member when a session exists. callback gets the venue name.
		/// </summary>
		public static void SetVenueFromVelrivelApp(Branch branch, Action<string> callback)
		{
			branch = branch ?? App.BranchData.SelectedBranch;
			if (branch == null)
			{
				callback?.Invoke(null);
				return;
			}

			var venueId = branch.ContribId.ToString();
			UserData.PutString(LocalData.DALTAVO_VENUEID, venueId);
			UserData.PutString(LocalData.DALTAVO_VENUENAME, branch.Name);

			if (!IsLoggedIn())
			{
				callback?.Invoke(branch.Name);
				return;
			}

			new ApiRequest().ServiceCallDALTAVO(PutMemberVenue.Method,
				(json) => callback?.Invoke(branch.Name),
				(error) => callback?.Invoke(branch.Name),
				new Dictionary<string, string> { { PutMemberVenue.ParamVenueId, venueId } });
		}
	}
}
