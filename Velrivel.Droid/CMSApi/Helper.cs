using Android.App;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;

namespace Velrivel.CMSApi
{
    /// <summary>
    /// Android-side helpers of the CMS app.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// The activity that was last shown, from which new screens are started.
        /// </summary>
        public static Activity LastActiveActivity { get; set; }

        /// <summary>
        /// The Android colour of a config colour text "r,g,b,a".
        /// </summary>
        public static Android.Graphics.Color GetColorForString(string color)
        {
            return Core.PCL.ColorHelper.GetColorForString(color).ToAndroid();
        }

        /// <summary>
        /// The Hash of a CMS request: SHA-512 of the request's fields, as lower-case hex.
        /// </summary>
        public static string PasswordHash(string toHash)
        {
            var hash = System.Security.Cryptography.SHA512.HashData(System.Text.Encoding.UTF8.GetBytes(toHash ?? string.Empty));
            return System.Convert.ToHexString(hash).ToLowerInvariant();
        }
    }
}
