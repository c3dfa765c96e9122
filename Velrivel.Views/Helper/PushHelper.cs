/*
 * Registers the device for push messages with the app's service by building a request from the
 * stored push token, device id, selected branch, optional single-login client id and the
 * lowercased platform name, then sending it. Any exception is caught and only written to debug
 * output.
 */
using System;
using MobileCMSServiceReference;
using Velrivel.AppLogic;
using Velrivel.AppLogic.Base;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Helper
{
    public static class PushHelper
    {
        public static void SendRegistrationToAppServer()
        {
            try
            {
                MobileCMSServiceClient mcsClient = WcfClient.Get();
                if (App.Logic.GetBoolValue("IsContainer"))
                {
                    return; // a container app would register twice
                }



                // A stored id of 0, which is the default, or any negative value leaves the user
                // account null; a stored 42 is sent as 42.
                int clientId = App.LocalData.GetInt("singlelogin_clientid", 0);
                int? userAccountId = null;
                if (clientId > 0) userAccountId = clientId;

                var rpr = new RegisterPushRequest()
                {
                    AppId = App.I.Config.AppId,
                    PushToken = App.LocalData.GetStringWithoutPrefix(AppLogic.Base.LocalData.PUSHTOKEN),
                    Device = App.LocalData.GetStringWithoutPrefix(AppLogic.Base.LocalData.DEVICEID),
                    BranchId = App.BranchData.GetSelectedBranchIdInt(),
                    UserAccountId = userAccountId,
                    App = Device.RuntimePlatform.ToLowerInvariant()
                };

                var selectedBranch = App.BranchData.GetSelectedBranchIdInt();
                int branchId;
                if (selectedBranch.HasValue)
                {
                    branchId = selectedBranch.GetValueOrDefault();
                    rpr.Branches = new int[] { branchId };
                }

                // Nothing is sent unless both the token and the device id are present; the call is
                // not awaited, so the method returns before the service answers.
                if (!string.IsNullOrWhiteSpace(rpr.PushToken) && !string.IsNullOrWhiteSpace(rpr.Device))
                mcsClient.RegisterPushAsync(rpr);
            }
            catch (Exception ex) {
                System.Diagnostics.Debug.WriteLine("Push registration failed: " + ex);
            };
        }
    }
}
