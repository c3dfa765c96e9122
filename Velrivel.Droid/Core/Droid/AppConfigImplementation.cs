/*
 * Android implementation of IAppConfig, registered with the MAUI dependency service. Getting the
 * config, reading a setting and loading XML text are all passed on to
 * Velrivel.CMSApi.Configuration.I. GetAppConfigString instead reads the raw AppConfig.xml bundled
 * in the app's assets.
 */
using System.IO;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Velrivel.Core.PCL;
using MobileCMS_DTO.GenericObjects;
using MobileCMS_DTO.Objects;

[assembly: Microsoft.Maui.Controls.Dependency(typeof(Velrivel.Core.Droid.AppConfigImplementation))]
namespace Velrivel.Core.Droid
{
    public class AppConfigImplementation : IAppConfig
    {
        private string devid;
        #region IAppConfig Members

        public AppConfig GetAppConfig()
        {
            return Velrivel.CMSApi.Configuration.I.AppConfig;
        }

        /// <summary>
        /// LocalizationImplementation calls this with a "Lang_" prefix to find text overrides.
        /// </summary>
        public string GetValue(string SettingName)
        {
            return Velrivel.CMSApi.Configuration.I.GetValue(SettingName);
        }

        public void SetAppConfig(string AppConfigXmlText)
        {
            Velrivel.CMSApi.Configuration.I.LoadAppConfigFromText(AppConfigXmlText);
        }

        public void ShowLoading() { }

        public void HideLoading() { }
        public string GetAppConfigString()
        {
            // The asset is read again in full on each call. Disposing the reader also closes the
            // asset stream it wraps.
            using (StreamReader sr = new StreamReader(Android.App.Application.Context.Assets.Open("AppConfig.xml")))
            {
                return sr.ReadToEnd();
            }
        }

     
        #endregion
    }
}
