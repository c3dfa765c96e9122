/*
 * Fetches a user's personal inbox items and a payment URL from the content web service, returning
 * each result through a callback rather than a return value. Each method takes a fresh client from
 * WcfClient.Get, attaches a completion handler, builds a request signed with
 * DataHelper.PasswordHash, and only then starts the async call, so the handler is in place before
 * any reply can arrive. The login id read from local data under "singlelogin_clientid" is both the
 * inbox filter parameter and the request's LoginId.
 */
using System;
using System.Collections.Generic;
using Velrivel.AppLogic;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Models.Content;
using MobileCMSServiceReference;
using Velrivel.Core.PCL;
using MobileCMS_DTO.Objects;
using MobileCMS_DTO;
using Velrivel.Core.PCL.Serializer;

namespace Velrivel.Views.Data.Loader
{
    public class PersonalInboxMessagesLoader
    {
        /// <summary>
        /// The callback gets null when the call fails, the result is null or the server returns no
        /// items. Otherwise it gets the list of items that deserialized to non-null objects, which
        /// can be empty if every item fails to deserialize.
        /// </summary>
        public static void GetMessages(AppSection section, Action<List<ContentObject>> action)
        {
            var contentObj = new ContentObject();
            // Built up inside the completion handler and handed to the callback once the whole
            // reply has been walked.
            var objectContent = new List<ContentObject>();
            var ser = new ObjectSerializer();
            var wcf = WcfClient.Get();
            // Attached before GetContentItemsExAsync is called at the end of the method, so the
            // reply cannot arrive before the handler exists.
            wcf.GetContentItemsExCompleted += delegate (object sender, GetContentItemsExCompletedEventArgs e)
            {
                // Failure, a null result and an empty item array are kept apart by WcfClient's
                // checks but all reach the caller as null.
                if (WcfClient.HasError(e.Error)) { action.Invoke(null); }
                else if (WcfClient.HasNullResult(e.Result)) { action.Invoke(null); }
                else if (e.Result.ContentItems.Length == 0) { action.Invoke(null); }
                else
                {
                    foreach (Content contentItem in e.Result.ContentItems)
                    {
                        // Each item carries its payload as serialized content that is turned back
                        // into a ContentObject; null results are skipped rather than added.
                        var contObj = (ContentObject)((object)ser.DeserializeObject<ContentObject>(contentItem.ContentObject));
                        if (contObj != null)
                        {
                            objectContent.Add(contObj);
                        }
                    }
                    action.Invoke(objectContent);
                }
            };

            var req = new GetContentItemsRequestEx();
            var listOfOperations = new List<GetContentItemsRequestEx.CustomOperation>();
            var listOfParameters = new List<GetContentItemsRequestEx.CustomOperation.Parameter>();
            // The same id is sent twice, as the UserAccountId filter value in text form and as the
            // request's LoginId.
            var loginId = App.LocalData.GetInt("singlelogin_clientid");
            var filterParam = new GetContentItemsRequestEx.CustomOperation.Parameter()
            {
                ParameterName = "UserAccountId",
                Value = loginId.ToString()
            };
            listOfParameters.Add(filterParam);

            // The server-side filter is chosen by this operation Id, with the account id as its
            // only parameter.
            var filter = new GetContentItemsRequestEx.CustomOperation
            {
                Id = "ExtendedPersonalInboxFilter",
                Parameters = listOfParameters.ToArray()
            };
            listOfOperations.Add(filter);

            req.AppId = App.I.Config.AppId;
            req.BranchId = App.BranchData.GetSelectedBranchIdInt();
            req.SectionId = section.Id;
            req.CustomOperations = listOfOperations.ToArray();

            req.LoginId = loginId;

            // SectionId plus a string forces string concatenation, so section 7, login 42, app 3
            // and branch 5 hash the text "74235".
            req.Hash = DataHelper.PasswordHash(req.SectionId + req.LoginId.Value.ToString() + req.AppId + req.BranchId);

            wcf.GetContentItemsExAsync(req);
        }

        /// <summary>
        /// The callback gets the payment URL for the given content id, or null when the call fails
        /// or returns a null result.
        /// </summary>
        public static void GetPaymentUrl(Action<string> action, int contentId)
        {
            var wcf = WcfClient.Get();
            wcf.GetPaymentUrlCompleted += delegate (object sender, GetPaymentUrlCompletedEventArgs e)
            {
                if (WcfClient.HasError(e.Error) || WcfClient.HasNullResult(e.Result))
                {
                    action.Invoke(null);
                }
                else
                    action.Invoke(e.Result.Url);
            };

            var req = new GetPaymentUrlRequest();
            req.AppId = App.I.Config.AppId;
            req.BranchId = App.BranchData.GetSelectedBranchIdInt();
            req.ContentId = contentId;
            // Signs content id, app id and branch id in that order, so content 100, app 3 and
            // branch 5 hash "10035".
            req.Hash = DataHelper.PasswordHash(req.ContentId.ToString() + req.AppId + req.BranchId);

            wcf.GetPaymentUrlAsync(req);
        }
    }
}
