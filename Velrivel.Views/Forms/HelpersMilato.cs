/*
 * Helpers for the fitness service pull string or int values out of dynamic JSON, falling back to a
 * default instead of throwing, and send GET requests authorized by the token stored under
 * "MilatoAccesToken". Both GET methods read that token from UserData on every call. Clearing it,
 * as the content page does after a failed load, makes every later request return null without
 * touching the network. They return the raw response body as a string, or null when the token is
 * empty or the status is not a success.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using Velrivel.Core.PCL;
using System.Net;
using System.Net.Http;
using System.IO;
using Microsoft.Maui.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Diagnostics;

namespace Velrivel.Forms
{
    public class HelpersMilato
    {
        /// <summary>
        /// The addresses of the MilaTo API and of its token request come from the settings
        /// VELRIVEL_MILATO_API_URL and VELRIVEL_MILATO_TOKEN_URL (environment variables; the start
        /// command and the tests point them at this machine).
        /// </summary>
        public static string ApiUrl => Setting("VELRIVEL_MILATO_API_URL", "https://api.milato.com/v1/");

        public static string TokenUrl => Setting("VELRIVEL_MILATO_TOKEN_URL", "https://app.milato.nl/oauth/token");

        static string Setting(string name, string defaultUrl)
        {
            var url = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrWhiteSpace(url) ? defaultUrl : url.Trim();
        }

        public static void GoMilatoApp()
        {
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
            }
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
            }
        }

        /// <summary>
        /// Looks up key on whatever dynamic object it gets, binding at run time. A null value
        /// becomes "", and any exception from the lookup or the string conversion is swallowed and
        /// also yields "", so callers cannot tell a missing key from an empty value.
        /// </summary>
        public static string ParseToString(dynamic result, string key)
        {
            try
            {
                string returnThis = result[key];

                if (returnThis == null)
                {
                    returnThis = "";
                }
                return returnThis;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Returning as int forces a run-time conversion. If the lookup or that conversion throws,
        /// for a missing key or a non-numeric value, the result is 0, so 0 also stands for "not
        /// found".
        /// </summary>
        public static int ParseToInt(dynamic result, string key)
        {
            try
            {
                return result[key];
            }
            catch (Exception)
            {
                return 0;
            }

        }

        public static async Task<string> PostMilatoRequest(JObject json, string addedUrl)
        {
            try
            {
                string jsonString = json.ToString();
                string totalUrl = ApiUrl + addedUrl;

                var request = WebRequest.Create(totalUrl);
                request.ContentType = "application/json";
                request.Method = "POST";

                byte[] data = UTF8Encoding.UTF8.GetBytes(jsonString);                                         

                return "";
            }
            catch (System.Net.WebException e)
            {
                Debug.WriteLine(e.Status);
                return e.Status.ToString();
            }
        }

        /// <summary>
        /// Returns the body only for a success status; any other status is logged and turned into
        /// null, as is a missing token. Network errors and the 30 second timeout are not caught
        /// here and surface as exceptions from the awaited task.
        /// </summary>
        public static async Task<string> GetMilatoRequest(string addedUrl)
        {
            // The empty default makes an absent token and a cleared one behave the same.
            var AccesToken = UserData.GetString("MilatoAccesToken", "");

            if (AccesToken != "")
            {
                using HttpClient client = new HttpClient();

                string totalUrl = ApiUrl + addedUrl;

                var httpRequest = new HttpRequestMessage(new HttpMethod("GET"), totalUrl);

                client.Timeout = TimeSpan.FromSeconds(30);
                // The stored token is sent exactly as saved, with no scheme prefix added here.
                client.DefaultRequestHeaders.Add("Authorization", AccesToken);

                var response = await client.SendAsync(httpRequest);

                // The body is read before the status check, so it is fetched for failed responses
                // too and then discarded.
                var jsonString = await response.Content.ReadAsStringAsync();

                if (response.IsSuccessStatusCode)
                {
                    return jsonString;
                }
                else
                {
                    Debug.WriteLine(response.StatusCode);
                    return null;
                }
            }
            else
            {
                Debug.WriteLine("Acces token is leeg");
                return null;
            }
        }

        /// <summary>
        /// Uses the same token check, header, timeout and status handling as GetMilatoRequest;
        /// only the caller's addedUrl differs.
        /// </summary>
        public static async Task<string> GetMilatoUserRequest(string addedUrl)
        {
            var AccesToken = UserData.GetString("MilatoAccesToken", "");

            if (AccesToken != "")
            {
                using HttpClient client = new HttpClient();

                string totalUrl = ApiUrl + addedUrl;

                var httpRequest = new HttpRequestMessage(new HttpMethod("GET"), totalUrl);

                client.Timeout = TimeSpan.FromSeconds(30);
                client.DefaultRequestHeaders.Add("Authorization", AccesToken);

                var response = await client.SendAsync(httpRequest);

                var jsonString = await response.Content.ReadAsStringAsync();

                if (response.IsSuccessStatusCode)
                {
                    return jsonString;
                }
                else
                {
                    Debug.WriteLine(response.StatusCode);
                    return null;
                }
            }
            else
            {
                Debug.WriteLine("Acces token is leeg");
                return null;
            }
        }



    }
}
