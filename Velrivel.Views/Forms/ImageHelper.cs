/*
 * Builds storage URLs for app files from the stored app id and a content type name, with a variant
 * that adds a "small" subfolder.
 */
using System.IO;
using Velrivel.Core.PCL;

namespace Velrivel.Forms
{
    public class ImageHelper
    {
        public static string GetImageBasePath(MobileCMSServiceReference.ContentType contenttype)
        {
            int appid = UserData.GetInt("appid", 0);
            // With appid 7, the path ends in app_7/ followed by the type's ToString() name and a
            // slash. With no stored appid, it uses app_0.
            return "https://storage.example/appfiles/" + "app_" + appid + "/" + contenttype.ToString() + "/";
        }
        public static string GetImageBasePathProfile(int appid)
        {
            return "http://storage.example/profiles/app_" + appid + "/";
        }
        public static string GetImageBasePathSmall(MobileCMSServiceReference.ContentType contenttype)
        {
            // The base path already ends in a slash, so "small" is appended with no extra
            // separator and no trailing slash.
            return Path.Combine(GetImageBasePath(contenttype), "small");
        }

        /// <summary>
        /// Same layout as GetImageBasePath, but for the MobileCMS_DTO content type.
        /// </summary>
        public static string GetImageBasePath2(MobileCMS_DTO.ContentType contenttype)
        {
            int appid = UserData.GetInt("appid", 0);
            return "https://storage.example/appfiles/" + "app_" + appid + "/" + contenttype.ToString() + "/";
        }

        public static string GetImageBasePathSmall2(MobileCMS_DTO.ContentType contenttype)
        {
            return Path.Combine(GetImageBasePath2(contenttype), "small");
        }
    }
}
