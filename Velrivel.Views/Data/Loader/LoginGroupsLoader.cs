/*
 * Fetches the login groups for the stored single-login client id and the selected branch from the
 * CMS service, then hands them to a callback as Category objects. The reply arrives through the
 * client's completion event, so the callback runs after this method has returned.
 */
using System;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using MobileCMSServiceReference;
using MobileCMS_DTO.GenericObjects;
using System.Collections;
using System.Collections.Generic;

namespace Velrivel.Views.Data.Loader
{
    public class LoginGroupsLoader
    {
        public LoginGroupsLoader()
        {
        }

        public static void GetLoginGroups(Action<IList> result)
        {
            int login_id = App.LocalData.GetInt(LocalData.SINGLELOGIN_CLIENTID);

            MobileCMSServiceClient client = AppLogic.WcfClient.Get();
            GetLoginGroupsRequest request = new GetLoginGroupsRequest();

            request.AppId = App.I.Config.AppId;
            request.BranchId = App.BranchData.GetSelectedBranchIdInt();
            request.LoginId = login_id;
            // The int LoginId plus a string concatenates text, so LoginId 5, AppId 12 and branch
            // "3" hash the string "5123".
            request.Hash = DataHelper.PasswordHash(request.LoginId + request.AppId.ToString() + App.BranchData.GetSelectedBranchIdStr());

            client.GetLoginGroupsAsync(request);
            client.GetLoginGroupsCompleted += (object sender, GetLoginGroupsCompletedEventArgs e) =>
            {
                if (AppLogic.WcfClient.HasError(e.Error, false))
                {
                    // A null list tells the caller the call failed, unlike an empty list.
                    result(null);
                    return;
                }
                if (AppLogic.WcfClient.HasNullResult(e.Result))
                {
                    result(null);
                    return;
                }
                List<Category> groups = new List<Category>();
                // With no groups the callback still gets an empty list, not null.
                if (e.Result != null && e.Result.Groups != null && e.Result.Groups.Length > 0)
                {
                    foreach (Content group in e.Result.Groups)
                    {
                        // Each group's ContentObject is deserialized into one Category, kept in
                        // reply order.
                        Category g = DataHelper.DeserializeObject<Category>(group.ContentObject);
                        groups.Add(g);
                    }
                }
                result(groups);
            };
        }
    }
}
