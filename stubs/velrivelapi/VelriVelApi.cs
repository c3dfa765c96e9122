// Stand-in for the maker's MobileCMS_Velrivel_API client (VelriVelApi.VelriVelApi). The callers
// fetch the configuration of a linked server (client id, secret ...) by reference id and name.
// It reads it as JSON from the Velrivel API replacement, whose address comes from the setting
// VELRIVEL_API_URL (an environment variable; the start command and the tests point it at this
// machine): GET {url}/serverconfig/{referenceId}/{name}.
using System;
using System.Net.Http;
using System.Threading.Tasks;
using MobileCMS_DTO.Objects;
using Newtonsoft.Json;

namespace VelriVelApi
{
    public static class VelriVelApi
    {
        public const string UrlSetting = "VELRIVEL_API_URL";

        public const string DefaultUrl = "http://api-prod.example/api";

        static readonly HttpClient client = new HttpClient();

        public static string Url
        {
            get
            {
                var url = Environment.GetEnvironmentVariable(UrlSetting);
                return (string.IsNullOrWhiteSpace(url) ? DefaultUrl : url.Trim()).TrimEnd('/');
            }
        }

        public static async Task<AppConfig> GetServerConfig(string referenceId, string name)
        {
            var address = Url + "/serverconfig/" + Uri.EscapeDataString(referenceId ?? "") + "/" + Uri.EscapeDataString(name ?? "");
            var json = await client.GetStringAsync(address);
            return JsonConvert.DeserializeObject<AppConfig>(json);
        }
    }
}
