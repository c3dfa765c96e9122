/*
 * Builds download URLs for an app's files, either from the fixed site address or from blob
 * storage. Blob URLs choose the test, acceptance or live storage on every call from two app
 * settings, so a changed setting affects the next URL. The three GetContainerFile overloads differ
 * only in where the app id comes from.
 */
using Velrivel.AppLogic.Base;
using MobileCMSServiceReference;
using System;
using Enumerations = Velrivel.AppLogic.Enums;
using Velrivel.Views.Models.Container;

namespace Velrivel.Views.Helper
{
    public static class ContainerFileHelper
    {
        const string SITE_BASE_URL = "https://www.appsite.example/app/";

        /// <summary>
        /// Evaluated on every access; the text is joined directly, so the base URI must supply any
        /// separating slash.
        /// </summary>
        public static string BlobBaseUrl => $"{App.Logic.GetBlobStorageBaseUri(Enumerations.Environment.Live)}appfiles/";
        public static string BlobTestBaseUrl => $"{App.Logic.GetTestBlobStorageBaseUri()}appfiles/";
        public static string BlobAcceptanceBaseUrl => $"{App.Logic.GetAcceptanceBlobStorageBaseUri()}appfiles/";

        public static string GetContainerFile(int appId, string file, bool allowLoadFromBlob = true)
        {

            // The site URL is built first and replaced when blob loading is allowed, so blob is
            // the default. Example: appId 42, "logo.png" with allowLoadFromBlob false gives
            // SITE_BASE_URL + "42/logo.png".
            string result = GetSiteUrl(appId, file);
            if (allowLoadFromBlob)
            {
                result = GetBlobUrl(appId, file);
            }
            return result;
        }

        public static string GetContainerFile(ContainerApp containerApp, string file, bool allowLoadFromBlob = true)
        {

            if (!allowLoadFromBlob)
            {
                return GetSiteUrl(containerApp.AppId, file);
            }
            return GetBlobUrl(containerApp.AppId, file);
        }

        public static string GetContainerFile(ContainerItem containerApp, string file, bool allowLoadFromBlob = true)
        {

            if (!allowLoadFromBlob)
            {
                return GetSiteUrl(containerApp.AppId, file);
            }
            return GetBlobUrl(containerApp.AppId, file);
        }

        static string GetSiteUrl(int appId, string file)
        {
            return $"{SITE_BASE_URL}{appId}/{file}";
        }

        public static string GetBlobUrl(int appId, string file)
        {
            // Test is checked first, so when both settings are true the test storage wins; with
            // neither set, live is used. Example: appId 42, "logo.png" on live gives BlobBaseUrl +
            // "app_42/App/logo.png".
            if (IsTestApp)
            {
                return $"{BlobTestBaseUrl}app_{appId}/App/{file}";
            }
            else if (IsAccApp)
            {
                return $"{BlobAcceptanceBaseUrl}app_{appId}/App/{file}";
            }
            else
            {
                return $"{BlobBaseUrl}app_{appId}/App/{file}";
            }
        }
        
        /// <summary>
        /// Read through App.Logic each time, not cached.
        /// </summary>
        public static bool IsTestApp =>
            App.Logic.GetBoolValue("AppUseTestEnvironment");

        public static bool IsAccApp =>
            App.Logic.GetBoolValue("AppUseAcceptationEnvironment");
    }
}
