/*
 * A user counts as signed in exactly when the stored "appid" value is nonzero; LogOut writes 0
 * there, and IsLoggedIn reads the store again on every access.
 */
using System;
using Velrivel.Core. PCL;

namespace Velrivel.Forms
{
   public class LoginHelper
    {
        public static bool IsLoggedInCheck()
        {
            bool value = false;

            try
            {
                var appid = UserData.GetInt("appid", 0);

                if (appid != 0)
                {
                    value = true;
                }
            }
            catch (Exception)
            {
                return false;
            }

            return value;
        }

        public static void LogOut()
        {
            UserData.PutInt("appid", 0);
        }

        public static bool IsLoggedIn
        {
            get { return IsLoggedInCheck(); }
        }
    }
}
