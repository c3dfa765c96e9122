/*
 * Registers a piece of third-party data for this device with the service, together with the push
 * token, device id and selected branch. It does not report the outcome back to the caller.
 */
using Velrivel.AppLogic;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using MobileCMSServiceReference;
using System;

namespace Velrivel.Views.Data.Loader
{
    public class ThirdPartyDataLoader
    {
        public static void UpdateData(string thirdpartyData, ThirdPartyDataType dataType)
        {
            var client = WcfClient.Get();
            client.RegisterThirdPartyDataCompleted +=
                (sender, e) =>
                {
                    if (WcfClient.HasError(e.Error) || WcfClient.HasNullResult(e.Result))
                    {
                        
                    }
                };

            // The push token and device id are read with GetStringWithoutPrefix rather than
            // GetString.
            var request = new RegisterThirdPartyDataRequest
            {
                AppId = App.I.Config.AppId,
                BranchId = App.BranchData.GetSelectedBranchIdInt(),
                Data = thirdpartyData,
                ThirdPartyDataType = dataType,
                PushToken = App.LocalData.GetStringWithoutPrefix(LocalData.PUSHTOKEN),
                Device = App.LocalData.GetStringWithoutPrefix(LocalData.DEVICEID),
                UserName = String.Empty
            };

            // The hash input is the app id followed by the branch id text, so app 12 and branch 3
            // give "123".
            var branchIdStr = string.IsNullOrEmpty(request.BranchId.ToString()) ? string.Empty : request.BranchId.ToString();
            var hashStr = request.AppId + branchIdStr;
            
            request.Hash = DataHelper.PasswordHash(hashStr);

            client.RegisterThirdPartyDataAsync(request);
        }
    }
}
