/*
 * Runs the two steps of a password reset against the CMS service: it first asks for a mailed token
 * for an email address, then submits the new password with that token. Each method builds a
 * request signed by hashing one field together with the app id and branch id, subscribes a
 * completion handler, starts the call and reports through the callback. Service errors and empty
 * results become false or Unexepected_Error rather than exceptions.
 */
using System;

using Velrivel.AppLogic;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;

using MobileCMSServiceReference;

namespace Velrivel.Views.Data.Loader
{
    public static class ResetPasswordLoader
    {
        /// <summary>
        /// Asks the service to mail a reset code to the user; answers whether the mail was sent.
        /// </summary>
        public static void GetResetPasswordToken(Action<bool> result, string email)
        {
            var client = WcfClient.Get();

            var request = new SendResetPasswordTokenRequest
            {
                AppId = App.I.Config.AppId,
                BranchId = App.BranchData.GetSelectedBranchIdInt(),
                UserName = email
            };
            request.Hash = DataHelper.PasswordHash(request.UserName + request.AppId + request.BranchId);

            client.SendResetPasswordTokenCompleted += (sender, e) =>
            {
                if (WcfClient.HasError(e.Error) || WcfClient.HasNullResult(e.Result))
                {
                    result(false);
                    return;
                }

                result(e.Result.Success);
            };

            client.SendResetPasswordTokenAsync(request);
        }

        /// <summary>
        /// Sets the new password with the mailed reset code.
        /// </summary>
        public static void SendPasswordResetRequest(Action<ResetPasswordResultStatus> result, string newPassword, string token)
        {
            var client = WcfClient.Get();

            var request = new ResetPasswordRequest
            {
                AppId = App.I.Config.AppId,
                BranchId = App.BranchData.GetSelectedBranchIdInt(),
                Password = newPassword,
                ResetPasswordToken = token
            };
            // Here the new password, not the token, leads the hashed text.
            request.Hash = DataHelper.PasswordHash(request.Password + request.AppId + request.BranchId);

            client.ResetPasswordCompleted += (sender, e) =>
            {
                if (WcfClient.HasError(e.Error) || WcfClient.HasNullResult(e.Result))
                {
                    // A transport error and an empty reply map to the same status, so the caller
                    // cannot tell them apart.
                    result(ResetPasswordResultStatus.Unexepected_Error);
                    return;
                }

                result(e.Result.ResetPasswordResultStatus);
            };

            client.ResetPasswordAsync(request);
        }
    }
}
