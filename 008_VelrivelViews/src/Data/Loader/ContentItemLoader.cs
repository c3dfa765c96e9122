using System;
using System.Linq;
using Velrivel.Views.Objects;
using System.Collections.Generic;
using Velrivel.Views.Logic;
using System.Collections;
using Microsoft.Maui.Controls;
using Velrivel.AppLogic;
using MobileCMSServiceReference;
using Velrivel.AppLogic.Base;
using MobileCMS_DTO;
using Velrivel.Core.PCL;
using Velrivel.Core.PCL.Serializer;
using MobileCMS_DTO.GenericObjects;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Data.Loader
{
    public class ContentItemLoader
    {
        public ContentItemLoader()
        {
        }

        public static void GetContentItemsOfBranch(List<GetContentItemsRequest.CategoryFilterData> categoryFilters, AppSection section, Action<IList> result, int? branchId, int[] contentIds = null)
        {
            var client = WcfClient.Get();
            client.GetContentItemsCompleted += (object sender, GetContentItemsCompletedEventArgs e) => {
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

                var data = new List<Content>(e.Result.ContentItems);
                var serializer = new ObjectSerializer();
                var items = new List<ContentItem>();
                var objects = new List<ContentObject>();

                Exec.WithLog(() => {

                    foreach (var content in data)
                    {
                        ContentObject obj = null;
                        obj = (ContentObject)serializer.DeserializeObject<ContentObject>(content.ContentObject);
                        obj.ContentId = content.Id;

                        if (section.SectionType == ContentType.CommentBlog)//blog's add date actually the set published date
                            obj.PublishDate = content.AddDate.Value;

                        objects.Add(obj);
                    }

                    //filter group contents
                    if(App.Logic.GetBoolValue(Settings.AppUseCombinedGroupsSetting))
                    {
                        if(section.SectionType == ContentType.Calendar)
                            objects = UsersGroupsModel.I.FilterGroupsContent(objects, ContentType.GroupCalendar);
                        else if(section.SectionType == ContentType.Chat && ((int)section.ContentSpecificValue == 90010 || (int)section.ContentSpecificValue == 90000))
                            objects = UsersGroupsModel.I.FilterGroupsContent(objects, ContentType.MessageUser, (child, groupName)=> { child.Val4 = groupName; });
                    }

                    foreach(var obj in objects)
                    {
                        var content = data.Find(c => c.Id == obj.ContentId);
                        var item = new ContentItem(obj, section, content);

                        if (obj.PublishToApp != null && obj.PublishToApp == false)
                            continue;

                        items.Add(item);
                    }

                    Device.BeginInvokeOnMainThread(()=> {
                        result(items);
                    });
                });
            };

            var req = new GetContentItemsRequest()
            {
                AppId = App.I.Config.AppId,
                BranchId = branchId,
                SectionId = section.Id,
                ContentType = null,
            };
            var hashContentType = string.Empty;
            if(contentIds != null)
                req.ContentIds = contentIds;

            if (section.SectionType == ContentType.VaccineDaily)
            {
                req.ContentType = section.SectionType.ToWCFContentType();
                hashContentType = req.ContentType.ToString();
            }
            if (section.SectionType == ContentType.ExtendedGymLessons)
            {
                var customList = new List<GetContentItemsRequest.CustomOperation>();
                var paramList = new List<GetContentItemsRequest.CustomOperation.Parameter>();
                var item = new GetContentItemsRequest.CustomOperation();
                item.Id = "ExtendedGymLessonFilter";
                item.Parameters = paramList.ToArray();

                customList.Add(item);
                req.CustomOperations = customList.ToArray();
            }

            if(categoryFilters != null && categoryFilters.Count > 0)
            {
                req.CategoryFilter = categoryFilters.First();
            }

            if(section.IsShared)
            {
                req.AppId = section.SharedAppId;
                req.BranchId = null;
            }

            req.Hash = DataHelper.PasswordHash(
                hashContentType +
                req.SectionId +
                req.AppId +
                req.BranchId.ToString()
            );
            client.GetContentItemsAsync(req);
        }

        public static void GetContentItemsFeed(AppSection section, Action<IList> result, int[] contentIds = null)
        {
            var client = WcfClient.Get();
            client.GetContentItemsFeedCompleted += (sender, e) =>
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

                var data = new List<Content>(e.Result.ContentItems);
                var serializer = new ObjectSerializer();
                var items = new List<ContentItem>();

                Exec.WithLog(() => 
                {
                    foreach (var content in data)
                    {
                        ContentObject obj = null;
                        obj = (ContentObject)serializer.DeserializeObject<ContentObject>(content.ContentObject);
                        obj.ContentId = content.Id;

                        var item = new ContentItem(obj, section, content);

                        if (obj.PublishToApp != null && obj.PublishToApp == false)
                            continue;

                        items.Add(item);
                    }
                    Application.Current.Properties[("content_" + section.Id)] = items;
                    Application.Current.SavePropertiesAsync();

                    Device.BeginInvokeOnMainThread(()=> {
                        result(items);
                    });
                });
            };

            var req = new GetContentItemsFeedRequest()
            {
                AppId = App.I.Config.AppId,
                BranchId = App.BranchData.GetSelectedBranchIdInt(), 
                SectionId = section.Id,
            };
            req.Hash = DataHelper.PasswordHash(req.SectionId + req.AppId + App.BranchData.GetSelectedBranchIdStr());
            client.GetContentItemsFeedAsync(req);
        }

        public static void GetContentItems(List<GetContentItemsRequest.CategoryFilterData> categoryFilters, AppSection section, Action<IList> result, int[] contentIds = null)
        {
            GetContentItemsOfBranch(categoryFilters, section, result, App.BranchData.GetSelectedBranchIdInt(), contentIds);
        }
    }
}
