/*
 * Fetches contributed content for a category's content type through the WCF client and returns it
 * as an IList. The completion handler reports null on an error or a null result. Otherwise it
 * converts the returned content with ContribItemConvert, filters chat groups when combined groups
 * are enabled, and passes the list to the callback on the main thread. GetContribItemsAsync wraps
 * the callback in a Task.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Velrivel.Views.Objects;
using Velrivel.Views.Models.Content;
using System.Collections.Generic;
using Velrivel.Views.Logic;
using System.Collections;
using Microsoft.Maui.Controls;
using Velrivel.AppLogic;
using MobileCMSServiceReference;
using ContentType = MobileCMS_DTO.ContentType;
using Velrivel.AppLogic.Base;
using MobileCMS_DTO;
using Velrivel.Core.PCL;
using MobileCMS_DTO.GenericObjects;
using MobileCMS_DTO.Objects;
using Velrivel.Views.Data.Convert;

namespace Velrivel.Views.Data.Loader
{
    public static class ContribItemLoader
    {
        /// <summary>
        /// When sectionId is not empty it is always sent as ContextSectionId, but as SectionId only
        /// when sendSectionId is true; otherwise SectionId stays an empty string. section is read
        /// only for the group filter and may be null.
        /// </summary>
        public static void GetContribItems(CategoryData categoryData, string sectionId, AppSection section, Action<IList> result, bool sendSectionId = false)
        {
            var client = WcfClient.Get();
            client.GetContribContentItemsCompleted += (sender, e) =>
            {
                if (WcfClient.HasError(e.Error))
                {
                    result(null);
                    return;
                }

                if (WcfClient.HasNullResult(e.Result))
                {
                    result(null);
                    return;
                }

                IList items = ContribItemConvert.SerializeObjects(e.Result.Content.ToList());

                Exec.WithLog(() =>
                {
                    // Only chat sections whose ContentSpecificValue is 90010 or 90000 are
                    // filtered. The cast to List<Category> throws if ContribItemConvert returned
                    // any other list type.
                    if(App.Logic.GetBoolValue(Settings.AppUseCombinedGroupsSetting))
                    {
                        if(section != null)
                        {
                            if(section.SectionType == ContentType.Chat && ((int)section.ContentSpecificValue == 90010 || (int)section.ContentSpecificValue == 90000))
                                items = UsersGroupsModel.I.FilterGroups((List<Category>)items);
                        }
                    }
                });

                // result is posted here whether or not the filter ran, so it receives either the
                // converted list or the filtered one.
                Device.BeginInvokeOnMainThread(() =>
                {
                    result(items);
                });
            };


            var req = new GetContribContentItemsRequest()
            {
                AppId = App.I.Config.AppId,
                BranchId = App.BranchData.GetSelectedBranchIdInt(),
                SectionId = string.Empty,
            };

            if(!string.IsNullOrEmpty(sectionId))
            {
                if(sendSectionId)
                    req.SectionId = sectionId;

                req.ContextSectionId = sectionId;
            }
            req.ContentType = categoryData.ContentType.ToWCFContentType();
            // The hash input is content type, SectionId, ContextSectionId, app id and branch id,
            // concatenated in that order; a ContextSectionId that was never set adds nothing to
            // the string.
            req.Hash = DataHelper.PasswordHash(
                req.ContentType +
                req.SectionId +
                req.ContextSectionId +
                req.AppId +
                req.BranchId
            );


            client.GetContribContentItemsAsync(req);
        }

        public static Task<IList> GetContribItemsAsync(CategoryData categoryData, string sectionId, AppSection section, bool sendSectionId = false)
        {
            var taskCompletionSource = new TaskCompletionSource<IList>();
            // The task completes with whatever the callback receives, null included.
            GetContribItems(categoryData, sectionId, section, taskCompletionSource.SetResult, sendSectionId);
            return taskCompletionSource.Task;
        }
    }
}
