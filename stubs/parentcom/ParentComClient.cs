/*
 * Stand-in for ParentCom.Rest.Client.ParentComClient: the REST client of the ParentCom server.
 * It sends JSON over the HttpClient it is given. The base address comes from the setting
 * VELRIVEL_PARENTCOM_URL (an environment variable; the start command and the tests point it at this
 * machine), else from the HttpClient's BaseAddress. Paths:
 *   POST api/Token/GetDeviceToken            body GetDeviceToken      -> the access token (string)
 *   GET  api/ContainerApps?appId=&filterOnSetting=                    -> ContainerApp[]
 *   GET  api/Tours                                                    -> TourBase[]
 * A failed call throws ApiException with the status code and the answer.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace ParentCom.Rest.Client
{
    public partial class ParentComClient
    {
        public const string UrlSetting = "VELRIVEL_PARENTCOM_URL";

        private readonly HttpClient _httpClient;
        private string _baseUrl;

        public ParentComClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
            var url = Environment.GetEnvironmentVariable(UrlSetting);
            if (string.IsNullOrWhiteSpace(url) && httpClient.BaseAddress != null)
                url = httpClient.BaseAddress.ToString();
            BaseUrl = url ?? string.Empty;
        }

        public string BaseUrl
        {
            get { return _baseUrl; }
            set { _baseUrl = value.Trim().TrimEnd('/') + "/"; }
        }

        public Task<string> Token_GetDeviceTokenAsync(GetDeviceToken model)
        {
            return Token_GetDeviceTokenAsync(model, CancellationToken.None);
        }

        public Task<string> Token_GetDeviceTokenAsync(GetDeviceToken model, CancellationToken cancellationToken)
        {
            return SendAsync<string>(HttpMethod.Post, "api/Token/GetDeviceToken", model, cancellationToken);
        }

        public Task<ICollection<ContainerApp>> ContainerApps_GetContainerAppsAsync(int? appId, string filterOnSetting)
        {
            return ContainerApps_GetContainerAppsAsync(appId, filterOnSetting, CancellationToken.None);
        }

        public Task<ICollection<ContainerApp>> ContainerApps_GetContainerAppsAsync(int? appId, string filterOnSetting, CancellationToken cancellationToken)
        {
            var query = new StringBuilder("api/ContainerApps?");
            if (appId != null)
                query.Append("appId=").Append(Uri.EscapeDataString(appId.Value.ToString())).Append('&');
            if (filterOnSetting != null)
                query.Append("filterOnSetting=").Append(Uri.EscapeDataString(filterOnSetting)).Append('&');
            query.Length--;
            return SendAsync<ICollection<ContainerApp>>(HttpMethod.Get, query.ToString(), null, cancellationToken);
        }

        public Task<ICollection<TourBase>> Tours_GetToursAsync()
        {
            return Tours_GetToursAsync(CancellationToken.None);
        }

        public Task<ICollection<TourBase>> Tours_GetToursAsync(CancellationToken cancellationToken)
        {
            return SendAsync<ICollection<TourBase>>(HttpMethod.Get, "api/Tours", null, cancellationToken);
        }

        private async Task<T> SendAsync<T>(HttpMethod method, string path, object body, CancellationToken cancellationToken)
        {
            using (var request = new HttpRequestMessage(method, new Uri(BaseUrl + path, UriKind.RelativeOrAbsolute)))
            {
                request.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
                if (body != null)
                    request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");

                using (var response = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseContentRead, cancellationToken).ConfigureAwait(false))
                {
                    var text = response.Content == null ? null : await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    var status = (int)response.StatusCode;
                    if (status != 200 && status != 204)
                        throw new ApiException("The HTTP status code of the response was not expected (" + status + ").", status, text, null);

                    if (string.IsNullOrEmpty(text))
                        return default(T);

                    // A token may come back as bare text instead of a JSON string.
                    if (typeof(T) == typeof(string) && !text.TrimStart().StartsWith("\""))
                        return (T)(object)text;

                    try
                    {
                        return JsonConvert.DeserializeObject<T>(text);
                    }
                    catch (JsonException exception)
                    {
                        throw new ApiException("Could not deserialize the response body.", status, text, exception);
                    }
                }
            }
        }
    }
}
