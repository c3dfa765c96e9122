// The service and signing part of DataHelper: the request Hash and the CMS client.
// Partial, so its other members (app state of this project) can sit in another file.
using MobileCMSServiceReference;
using Velrivel.AppLogic;

namespace Velrivel.Core.PCL
{
    public static partial class DataHelper
    {
        /// <summary>
        /// Hashes through the platform implementation registered for IPasswordHash. The loaders use
        /// it to sign requests built from concatenated fields.
        /// </summary>
        public static string PasswordHash(string toHash)
        {
            return Microsoft.Maui.Controls.DependencyService.Get<IPasswordHash>().PasswordHash(toHash);
        }

        /// <summary>
        /// Returns whatever WcfClient.Get gives, with no further setup.
        /// </summary>
        public static MobileCMSServiceClient GetWcfService()
        {
            return WcfClient.Get();
        }

        public static string GetAppConfigSetting(string key)
        {
            return Velrivel.AppLogic.Base.App.Logic.GetValue(key);
        }

        public static MobileCMS_DTO.Objects.AppConfig GetAppConfig()
        {
            return Velrivel.AppLogic.Base.App.I.Config;
        }

        public static T DeserializeObject<T>(string data)
        {
            return new Serializer.ObjectSerializer(typeof(T)).DeserializeObject<T>(data);
        }

        public static int? GetSelectedBranchIdInt()
        {
            return Velrivel.AppLogic.Base.App.BranchData.GetSelectedBranchIdInt();
        }

        public static string GetSelectedBranchIdStr()
        {
            return Velrivel.AppLogic.Base.App.BranchData.GetSelectedBranchIdStr();
        }

        /// <summary>
        /// The null-conditional call makes this do nothing on a platform that registers no
        /// IShowToast.
        /// </summary>
        public static void ShowAndroidToast(string text)
        {
            Microsoft.Maui.Controls.DependencyService.Get<IShowToast>()?.ShowToast(text);
        }

        public static void OpenMilatoApp()
        {
            // The launch task is not awaited, so a failure to open is not seen here.
            Microsoft.Maui.ApplicationModel.Launcher.OpenAsync(new System.Uri("https://app.milato.nl"));
        }

        public static void OpenUrlWithWebView(string url)
        {
            // The string converts to a URL source. The push is not awaited and needs the current
            // MainPage to host a navigation stack.
            var page = new Microsoft.Maui.Controls.ContentPage { Content = new Microsoft.Maui.Controls.WebView { Source = url } };
            Microsoft.Maui.Controls.Application.Current.MainPage.Navigation.PushAsync(page);
        }
    }
}
