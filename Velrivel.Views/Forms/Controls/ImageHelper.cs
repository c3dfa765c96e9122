/*
 * Builds blob-storage URL prefixes for images: each app's files go under app_<appid>, with one
 * folder per content type and a "small" subfolder, and profiles have their own app folder; paired
 * methods accept either content-type enum and build the same path.
 */
using System;
using Velrivel.Core.PCL;
using Velrivel.AppLogic.Base;
using System.IO;

namespace Velrivel.Forms.Controls
{
    public class ImageHelper
    {
        public static string GetImageBasePath(MobileCMSServiceReference.ContentType contenttype)
        {
            // A missing "appid" yields 0, so paths point at app_0.
            int iAppid = UserData.GetInt("appid", 0);

            return App.Logic.GetBlobStorageBaseUri(default(Velrivel.AppLogic.Enums.Environment)) + "appfiles/app_" + iAppid + "/" + contenttype.ToString() + "/";
        }

        public static string GetImageBasePathProfile(int appid)
        {
            // Unlike the content paths, the app id comes from the caller, not UserData.
            return App.Logic.GetBlobStorageBaseUri(default(Velrivel.AppLogic.Enums.Environment)) + "profiles/app_" + appid +"/";
        }

        public static string GetImageBasePathSmall(MobileCMSServiceReference.ContentType contenttype)
        {
            // The base already ends in "/", so the result ends in ".../small" with no trailing
            // slash.
            return System.IO.Path.Combine(GetImageBasePath(contenttype), "small");
        }

        public static string GetImageBasePath2(MobileCMS_DTO.ContentType contenttype)
        {
            int iAppid = UserData.GetInt("appid", 0);

            return App.Logic.GetBlobStorageBaseUri(default(Velrivel.AppLogic.Enums.Environment)) + "appfiles/app_" + iAppid + "/" + contenttype.ToString() + "/";
        }

        public static string GetImageBasePathSmall2(MobileCMS_DTO.ContentType contenttype)
        {
            return System.IO.Path.Combine(GetImageBasePath2(contenttype), "small");
        }
    }
}
