/*
 * Builds the generated service client on an HTTP pipeline where a Polly retry handler wraps this
 * handler. Each send loads the access token from secure storage if none is held in memory and adds
 * the UI language as Accept-Language. An unauthorized response gets one retry, after the retry
 * callback fetches a new device token through the same client and puts it in the bearer header.
 */
using System;
using System.Globalization;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Interfaces;
using IDeviceInfo = Velrivel.Views.Interfaces.IDeviceInfo;
using Microsoft.Extensions.Http;
using ParentCom.Rest.Client;
using Polly;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;

namespace Velrivel.App
{
	internal class ParentComRestClient : HttpClientHandler
	{
		private string _accessToken;
		private const string ParentComRestAccessToken = nameof(ParentComRestAccessToken);

		private ParentComRestClient()
		{

		}

		public static ParentComClient Create()
		{
			// Starts null and is set only at the return; the retry lambda captures this variable,
			// so by the time a response can fail it sees the finished client.
			ParentComClient client = null;
			HttpClient httpClient = null;

			ParentComRestClient parentComHttpClientHandler = new ParentComRestClient();
			var retryPolicy = Policy.HandleResult<HttpResponseMessage>(x => x.StatusCode == HttpStatusCode.Unauthorized).RetryAsync(1, async (response, _, _) =>
			{
				await parentComHttpClientHandler.UpdateAccessToken(client);
				// Sets the header on the original request, so the single retry sends the new
				// token.
				response.Result.RequestMessage.Headers.Authorization = new AuthenticationHeaderValue("Bearer", parentComHttpClientHandler._accessToken);
			});
			var retryHandler = new PolicyHttpMessageHandler(retryPolicy)
			{
				InnerHandler = parentComHttpClientHandler
			};

			string baseUrl = AppLogic.Base.App.Settings.IsTestApp ? "https://api-test.example" : "https://api-prod.example";
			httpClient = new HttpClient(retryHandler)
			{
				BaseAddress = new Uri(baseUrl)
			};

			return client = new ParentComClient(httpClient);
		}

		private async Task UpdateAccessToken(ParentComClient client)
		{
			int appId = AppLogic.Base.App.I.Config.AppId;
			string appIdentifier = AppInfo.PackageName;
			string deviceId = DependencyService.Get<IDeviceInfo>().DeviceId;
			string appVersion = AppInfo.VersionString;

			GetDeviceToken deviceToken = new GetDeviceToken(appId, appIdentifier, deviceId, appVersion);

			string response = await client.Token_GetDeviceTokenAsync(deviceToken);

			_accessToken = response;

			// Stored so that a later handler instance can reload it in SendAsync.
			await SecureStorage.SetAsync(ParentComRestAccessToken, _accessToken);
		}

		protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, System.Threading.CancellationToken cancellationToken)
		{
			// Storage is read only while no non-blank token is held in memory.
			if(string.IsNullOrWhiteSpace(_accessToken))
			{
				_accessToken = await SecureStorage.GetAsync(ParentComRestAccessToken);
			}

			request.Headers.AcceptLanguage.Add(new StringWithQualityHeaderValue(CultureInfo.CurrentUICulture.TwoLetterISOLanguageName));
			if(!string.IsNullOrWhiteSpace(_accessToken))
			{
				request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", _accessToken);
			}

			return await base.SendAsync(request, cancellationToken);
		}
	}
}
