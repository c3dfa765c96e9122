/*
 * Reports the device's culture, language and time zone to the server.
 */
using Velrivel.AppLogic.Base;
using System;
using System.Globalization;

namespace Velrivel.Views.Helper
{
    public static class CultureHelper
    {
        /// <summary>
        /// Fire-and-forget: the service call is not awaited, and any exception is swallowed.
        /// Container apps send nothing.
        /// </summary>
        public static void SaveCultureSettings()
        {
            try
            {
                var wcf = AppLogic.WcfClient.Get();

                if (App.Logic.GetBoolValue("IsContainer"))
                    return;

                var userAccountId = App.LocalData.GetInt("singlelogin_clientid");
                int? parentId = null;

                // A stored client id of 0 or less leaves UserAccountId null.
                if (userAccountId > 0)
                {
                    parentId = userAccountId;
                }

                var request = new MobileCMSServiceReference.SaveCultureSettingsRequest
                {
                    AppId = App.I.Config.AppId,
                    BranchId = App.BranchData.GetSelectedBranchIdInt(),
                    UserAccountId = parentId,
                    Culture = CultureInfo.CurrentUICulture.Name,
                    UICulture = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName,
                    TimeZone = TimeZoneInfo.Local.Id,
                    DeviceId = App.LocalData.GetStringWithoutPrefix(LocalData.DEVICEID),
                };

                wcf.SaveCultureSettingsAsync(request);

            }
            catch (Exception)
            {

            }
        }
    }
}
