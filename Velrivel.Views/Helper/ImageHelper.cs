/*
 * Builds the base address that an image file name is appended to: the storage base, an app id, a
 * slash, the content type name and a final slash. When an object's image field already holds an
 * absolute address, that address is returned instead of a base. The two methods differ only in
 * reading the large or the small image field.
 */
using MobileCMS_DTO;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Helper
{
    public static class ImageHelper
    {
        static string _baseAppImagePath = "https://storage.example/appfiles/app_";
        static string _baseAppImagePathTest = "https://storage-test.example/appfiles/app_";

        public static string GetImageBasePath(ContentType contenttype, ContentObject obj = null, int? appId = null)
        {
            string baseAppImagePath = _baseAppImagePath;
            // The test storage base is chosen when AppUseTestEnvironment is exactly "1" or
            // AppUseLocalEnvironment has any non-empty value.
            bool isTestRealease = DataHelper.GetAppConfigSetting("AppUseTestEnvironment") == "1" || !string.IsNullOrEmpty(DataHelper.GetAppConfigSetting("AppUseLocalEnvironment"));
            if (isTestRealease) baseAppImagePath = _baseAppImagePathTest;
            if (obj != null)
            {
                // The check ignores case and also matches "https". The returned value is then the
                // image's own address, not a folder to append a file name to.
                if (obj.ImageLarge != null && obj.ImageLarge.ToLower().StartsWith("http")) return obj.ImageLarge;
                if (obj.ImportAppId.HasValue)
                {
                    // An ImportAppId of 0 or below falls through, and the appId argument or the
                    // configured app id is used instead.
                    if (obj.ImportAppId.GetValueOrDefault() > 0)
                    {
                        return baseAppImagePath + obj.ImportAppId.ToString() + "/" + contenttype.ToString() + "/";
                    }
                }
            }

            if (appId.HasValue)
            {
                // For example, appId 12 and ContentType.PersonalInbox give the base followed by
                // "12/PersonalInbox/".
                return baseAppImagePath + appId.GetValueOrDefault() + "/" + contenttype.ToString() + "/";
            }
            else return baseAppImagePath + App.I.Config.AppId + "/" + contenttype.ToString() + "/";
        }

        public static string GetImageBasePathSmall(ContentType contenttype, ContentObject obj = null, int? appId = null)
        {
            string baseAppImagePath = _baseAppImagePath;
            bool isTestRealease = DataHelper.GetAppConfigSetting("AppUseTestEnvironment") == "1" || !string.IsNullOrEmpty(DataHelper.GetAppConfigSetting("AppUseLocalEnvironment"));
            if (isTestRealease) baseAppImagePath = _baseAppImagePathTest;
            if (obj != null)
            {
                if (obj.ImageSmall != null && obj.ImageSmall.ToLower().StartsWith("http")) return obj.ImageSmall;
                if (obj.ImportAppId.HasValue)
                {
                    if (obj.ImportAppId.GetValueOrDefault() > 0)
                    {
                        return baseAppImagePath + obj.ImportAppId.ToString() + "/" + contenttype.ToString() + "/";
                    }
                }
            }

            if (appId.HasValue)
            {
                return baseAppImagePath + appId.GetValueOrDefault() + "/" + contenttype.ToString() + "/";
            }
            else return baseAppImagePath + App.I.Config.AppId + "/" + contenttype.ToString() + "/";
        }
    }
}
