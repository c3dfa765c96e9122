/*
 * Handles sign-in to MilaTo with a username and password and stores the result for later screens.
 * The static LogIn first reads the client id and secret from the server config of the given
 * section. It then posts them with the user's credentials as a form-encoded password-grant request
 * to the token URL and parses the JSON reply. On a token it saves token, expiry and credentials in
 * UserData and pushes MilatoContentPage. CheckAccesToken reads the same "MilatoAccesToken" key to
 * go straight to that page when a token is already stored.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using MobileCMS_DTO.Objects;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Maui.Controls;

namespace Velrivel.Forms
{
    /// <summary>
    /// View model bound by the sign-in page; its properties are plain auto-properties that the page
    /// fills from its entries.
    /// </summary>
    public class MilatoLogInModel : MainDataModel, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public ICommand LogInCommand { get; protected set; }

        public ICommand OpenMilatoCommand { get; protected set; }

        public string username { get; set; }
        public string password { get; set; }
        public string SubTitle { get; set; }
        public AppSection Section { get; set; }
        public string AccesToken { get; set; }
        public int ButtonHeight { get; set; }

        /// <summary>
        /// Raises PropertyChanged only when at least one handler is attached.
        /// </summary>
        private void NotifyPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public MilatoLogInModel()
        {
            OpenMilatoCommand = new Command(() =>
            {
                Velrivel.Core.PCL.DataHelper.OpenMilatoApp();
            });

            // Platforms other than Android and iOS leave ButtonHeight at its default of 0.
            if (DeviceInfo.Platform == DevicePlatform.Android)
                ButtonHeight = 60;
            if (DeviceInfo.Platform == DevicePlatform.iOS)
                ButtonHeight = 40;

            SubTitle = "U moet inloggen met uw MilaTo profiel gegevens om verder te gaan. Heeft u nog geen account, maak dan een nieuw account aan via de onderstaande links.".ToUpper();
        }

        /// <summary>
        /// An empty string doubles as the default, so any non-empty stored token counts as signed
        /// in and triggers navigation.
        /// </summary>
        public async void CheckAccesToken()
        {
            if (Velrivel.Core.PCL.UserData.GetString("MilatoAccesToken", "") != "")
            {
                await Application.Current.MainPage.Navigation.PushAsync(new MilatoContentPage(Section));
            }
        }

        public static async Task LogIn(string Username, string Password, AppSection Section)
        {
            // The config is looked up by the section's ReferenceId under the "Milato" name.
            AppConfig config = await VelriVelApi.VelriVelApi.GetServerConfig(Section.ReferenceId, "Milato");

            // Each credential is the first entry whose Key matches exactly.
            KeyValue clientId = config.ConfigValues.Where(x => x.Key == "MilatoClientId").FirstOrDefault();
            KeyValue clientSecret = config.ConfigValues.Where(x => x.Key == "MilatoClientSecret").FirstOrDefault();

            string url = HelpersMilato.TokenUrl;
            // Each value is escaped with Uri.EscapeDataString and null becomes empty, so a
            // username "a b&c" is sent as "a%20b%26c" and cannot break the field list.
            string body = "client_id=" + Uri.EscapeDataString(clientId.Value ?? "") + "&client_secret=" + Uri.EscapeDataString(clientSecret.Value ?? "") + "&username=" + Uri.EscapeDataString(Username ?? "") + "&password=" + Uri.EscapeDataString(Password ?? "") + "&grant_type=password";

            try
            {
                WebRequest requestObjGet = WebRequest.Create(url);
                requestObjGet.Method = "POST";
                requestObjGet.ContentType = "application/x-www-form-urlencoded";
                byte[] bodyBytes = Encoding.UTF8.GetBytes(body);
                // The body must be written and its stream closed before GetResponseAsync sends the
                // request.
                using (Stream responseStream = await requestObjGet.GetRequestStreamAsync())
                {
                    responseStream.Write(bodyBytes, 0, bodyBytes.Length);
                }

                string contentResponse;
                // HTTP error statuses make GetResponseAsync throw WebException, which the catch
                // below turns into the alert.
                using (var responser = await requestObjGet.GetResponseAsync())
                using (Stream dataStreamResponse = responser.GetResponseStream())
                using (StreamReader readerResponse = new StreamReader(dataStreamResponse))
                {
                    contentResponse = readerResponse.ReadToEnd();
                }
                JObject json = JObject.Parse(contentResponse);

                LogInModel model = json.ToObject<LogInModel>();

                if (model != null && model.access_token != "")
                {
                    Velrivel.Core.PCL.UserData.SetValue("MilatoAccesToken", model.access_token);

                    // expires_in is stored as received, without converting it to an absolute time.
                    Velrivel.Core.PCL.UserData.SetValue("MilatoExpiredOn", model.expires_in);
                    Velrivel.Core.PCL.UserData.SetValue("MilatoUserName", Username);
                    Velrivel.Core.PCL.UserData.SetValue("MilatoPassword", Password);

                    await Application.Current.MainPage.Navigation.PushAsync(new MilatoContentPage(Section));
                }
                else if (model == null)
                {
                    await Application.Current.MainPage.DisplayAlert("", "Gebruikersnaam / wachtwoord combinatie niet bekend", "Oke");
                }
            }
            catch (WebException)
            {
                await Application.Current.MainPage.DisplayAlert("", "Gebruikersnaam / wachtwoord combinatie niet bekend", "Oke");
            }
        }
    }
}
