/*
 * Sends one AppLog request per call to the CMS, built from the current app id, the selected branch
 * (null when none) and the message. The call is started without a completion handler, so no reply
 * is awaited. Any exception while building or starting it, such as a missing config, is only
 * written to the debug output.
 */
using System;
using Velrivel.Core.PCL;
using MobileCMSServiceReference;

namespace Velrivel.AppLogic.Base
{
    /// <summary>
    /// Sends usage messages (app start, section opened, app installed or removed in a container)
    /// to the CMS app log.
    /// </summary>
    public class UsageStats
    {
        public const string MESSAGE_APPSTART = "AppStart";
        public const string MESSAGE_SECTIONENTER = "SectionEnter";
        public const string MESSAGE_SUBSECTIONENTER = "SubSectionEnter";
        public const string MESSAGE_INAPP_INSTALLAPP = "InAppInstallApp";
        public const string MESSAGE_INAPP_LOGOUTAPP = "InAppLogoutApp";

        public const string SUBSECTION_FITFORFREELESSONSHOME = "FitForFreeLessonsHome";

        public static UsageStats I { get; } = new UsageStats();

        public void AddAppLogMessage(string message, string sectionId = "", string data = "")
        {
            try
            {
                MobileCMSServiceClient client = WcfClient.Get();

                AppLogRequest request = new AppLogRequest();
                request.AppId = App.I.Config.AppId;
                request.BranchId = App.BranchData.GetSelectedBranchIdInt();
                request.Message = message;
                request.SectionId = sectionId;
                request.Data = data;
                // The hash covers only the app id and message: app 12 with AppStart hashes
                // "12AppStart". Section id and data are not part of it.
                request.Hash = DataHelper.PasswordHash(request.AppId.ToString() + message);

                client.AppLogAsync(request);
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e);
            }
        }
    }
}
