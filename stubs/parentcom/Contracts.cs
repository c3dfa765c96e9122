/*
 * Stand-in for the data types of ParentCom.Rest.Client: the request of a device token, a container
 * app and a tour, with the fields the app reads, and the error of a failed call.
 */
using System;
using Newtonsoft.Json;

namespace ParentCom.Rest.Client
{
    public partial class GetDeviceToken
    {
        public GetDeviceToken()
        {
        }

        public GetDeviceToken(int appId, string appIdentifier, string deviceId, string appVersion)
        {
            AppId = appId;
            AppIdentifier = appIdentifier;
            DeviceId = deviceId;
            AppVersion = appVersion;
        }

        [JsonProperty("appId")]
        public int AppId { get; set; }

        [JsonProperty("appIdentifier")]
        public string AppIdentifier { get; set; }

        [JsonProperty("deviceId")]
        public string DeviceId { get; set; }

        [JsonProperty("appVersion")]
        public string AppVersion { get; set; }
    }

    public partial class ContainerApp
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("location")]
        public string Location { get; set; }

        [JsonProperty("loadIconsFromBlob")]
        public bool? LoadIconsFromBlob { get; set; }
    }

    public partial class TourBase
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }
    }

    public partial class ApiException : Exception
    {
        public ApiException(string message, int statusCode, string response, Exception innerException)
            : base(message + "\n\nStatus: " + statusCode + "\nResponse: \n" + (response ?? "(null)"), innerException)
        {
            StatusCode = statusCode;
            Response = response;
        }

        public int StatusCode { get; private set; }

        public string Response { get; private set; }
    }
}
