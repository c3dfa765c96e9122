/*
 * Loads CMS content items for app sections through the WCF client and hands them back as
 * ContentItem lists. Each loader adds a completion handler to a client from WcfClient.Get, builds
 * a request whose Hash is computed over some of its fields, and then starts the asynchronous call.
 * The handler reports null on an error or a null result. Otherwise it deserializes each Content's
 * object, drops items marked as not published, and passes the list to the callback on the main
 * thread. The Task-returning methods wrap these callbacks with TaskCompletionSource, and the
 * timeline merges all sections into one page.
 */
using System.Threading.Tasks;
using System;
using System.Linq;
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
using Velrivel.Core.PCL.Serializer;
using MobileCMS_DTO.GenericObjects;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Data.Loader
{
    public class ContentItemLoader
    {
        /// <summary>
        /// Last loaded feed items per section ("content_" + section id)
        /// </summary>
        public static readonly Dictionary<string, IList> FeedCache = new Dictionary<string, IList>();

        public ContentItemLoader()
        {
        }

        /// <summary>
        /// A null branchId sends the request without a branch. Shared sections replace both AppId
        /// and branch whatever is passed in. The callback gets null on failure and otherwise a List
        /// of ContentItem typed as IList.
        /// </summary>
        public static void GetContentItemsOfBranch(List<GetContentItemsRequest.CategoryFilterData> categoryFilters, AppSection section, Action<IList> result, int? branchId, int[] contentIds = null)
        {
            var client = WcfClient.Get();
            client.GetContentItemsCompleted += (object sender, GetContentItemsCompletedEventArgs e) => {
                // Errors and null results reach result straight from this handler; only a
                // successful list is posted to the main thread.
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

                // If any step inside this block throws before the main-thread post, result is not
                // called from here for this request, so a GetContentItemsAsync task would stay
                // incomplete.
                Exec.WithLog(() => {

                    foreach (var content in data)
                    {
                        ContentObject obj = null;
                        obj = serializer.DeserializeObject<ContentObject>(content.ContentObject);
                        obj.ContentId = content.Id;

                        if (section.SectionType == ContentType.CommentBlog)//blog's add date actually the set published date
                            obj.PublishDate = content.AddDate;

                        objects.Add(obj);
                    }

                    //filter group contents
                    if(App.Logic.GetBoolValue(Settings.AppUseCombinedGroupsSetting))
                    {
                        // With combined groups enabled, calendar sections are filtered as
                        // GroupCalendar. Chat sections whose ContentSpecificValue is 90010 or
                        // 90000 are filtered as MessageUser, with the callback writing the group
                        // name into each child's Val4.
                        if(section.SectionType == ContentType.Calendar)
                            objects = UsersGroupsModel.I.FilterGroupsContent(objects, ContentType.GroupCalendar);
                        else if(section.SectionType == ContentType.Chat && ((int)section.ContentSpecificValue == 90010 || (int)section.ContentSpecificValue == 90000))
                            objects = UsersGroupsModel.I.FilterGroupsContent(objects, ContentType.MessageUser, (child, groupName)=> { child.Val4 = groupName; });
                    }

                    // After filtering, each object is paired with its source Content by ContentId,
                    // using a linear scan of data per object; Find yields null if no Content has
                    // that id.
                    foreach(var obj in objects)
                    {
                        var content = data.Find(c => c.Id == obj.ContentId);
                        var item = new ContentItem(obj, section, content);

                        // Only an explicit false drops an item; a null PublishToApp counts as
                        // published.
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
            // hashContentType stays empty unless a content type is put on the request, so the Hash
            // always covers the same content type the request carries.
            var hashContentType = string.Empty;
            if(contentIds != null)
                req.ContentIds = contentIds;

            if (section.SectionType == ContentType.VaccineDaily)
            {
                req.ContentType = section.SectionType.ToWCFContentType();
                hashContentType = req.ContentType.ToString();
            }
            // This adds a single custom operation with Id ExtendedGymLessonFilter and an empty
            // parameter array.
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

            // Only the first category filter is sent, and the rest of the list is ignored.
            if(categoryFilters != null && categoryFilters.Count > 0)
            {
                req.CategoryFilter = categoryFilters.First();
            }

            // Shared sections are requested from their SharedAppId with no branch. This runs
            // before the hash, so the hash covers the replaced values.
            if(section.IsShared)
            {
                req.AppId = section.SharedAppId;
                req.BranchId = null;
            }

            // The hash input is content type text, section id, app id and branch id, concatenated
            // as text in that order, and a null BranchId adds an empty string. For example, no
            // content type, section 12, app 5 and branch 3 give the string 1253. ContentIds and
            // CategoryFilter are not part of the hash.
            req.Hash = DataHelper.PasswordHash(
                hashContentType +
                req.SectionId +
                req.AppId +
                req.BranchId.ToString()
            );
            client.GetContentItemsAsync(req);
        }

        /// <summary>
        /// Uses the feed call for the selected branch and skips group filtering and the blog date
        /// rule. Each successful list is stored in FeedCache under content_ plus the section id
        /// before it is reported.
        /// </summary>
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
                        obj = serializer.DeserializeObject<ContentObject>(content.ContentObject);
                        obj.ContentId = content.Id;

                        var item = new ContentItem(obj, section, content);

                        if (obj.PublishToApp != null && obj.PublishToApp == false)
                            continue;

                        items.Add(item);
                    }
                    // The entry is replaced only on success; error and null results return earlier
                    // and leave the previous list in place.
                    FeedCache[("content_" + section.Id)] = items;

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
            // The hash covers section id, app id and the selected branch as a string, in that
            // order, with no content type.
            req.Hash = DataHelper.PasswordHash(req.SectionId + req.AppId + App.BranchData.GetSelectedBranchIdStr());
            client.GetContentItemsFeedAsync(req);
        }

        public static void GetContentItems(List<GetContentItemsRequest.CategoryFilterData> categoryFilters, AppSection section, Action<IList> result, int[] contentIds = null)
        {
            // Shorthand for GetContentItemsOfBranch with the currently selected branch.
            GetContentItemsOfBranch(categoryFilters, section, result, App.BranchData.GetSelectedBranchIdInt(), contentIds);
        }

        public static Task<IList> GetContentItemsAsync(List<GetContentItemsRequest.CategoryFilterData> categoryFilters, AppSection section, int[] contentIds = null)
        {
            // Completes with the callback's list, which is null on an error or a null result;
            // TrySetResult ignores any later call.
            var tcs = new TaskCompletionSource<IList>();
            GetContentItems(categoryFilters, section, list => tcs.TrySetResult(list), contentIds);
            return tcs.Task;
        }

        /// <summary>
        /// Loads the items of the selected branch, hands them to result and completes after it
        /// </summary>
        public static Task GetContentItemsOfBranchAsync(List<GetContentItemsRequest.CategoryFilterData> categoryFilters, AppSection section, Action<IList> result, int[] contentIds = null)
        {
            var tcs = new TaskCompletionSource<bool>();
            GetContentItemsOfBranch(categoryFilters, section, list =>
            {
                result(list);
                // Set after result returns, so the task also completes when the list is null.
                tcs.TrySetResult(true);
            }, App.BranchData.GetSelectedBranchIdInt(), contentIds);
            return tcs.Task;
        }

        /// <summary>
        /// One page of the timeline: the items of the app's sections published before startDate,
        /// newest first
        /// </summary>
        public static void GetContentItemsTimeLine(Action<List<ContentItem>> result, DateTime startDate)
        {
            // Every section is loaded in parallel with no category filter and the selected branch,
            // and the full lists are fetched again for each page. Because the date test is
            // strictly less than, passing the oldest PublishDate of a page as startDate returns
            // the items older than it.
            const int pageSize = 20;
            var loads = App.I.Config.AppSections.Select(section => GetContentItemsAsync(null, section)).ToArray();

            Task.WhenAll(loads).ContinueWith(t =>
            {
                // Sections whose load gave null are skipped. Reading Result does not block,
                // because every load task has completed before this continuation runs.
                var items = loads.Where(x => x.Result != null)
                    .SelectMany(x => x.Result.Cast<ContentItem>())
                    .Where(x => x.PublishDate < startDate)
                    .OrderByDescending(x => x.PublishDate)
                    .Take(pageSize)
                    .ToList();

                Device.BeginInvokeOnMainThread(() => result(items));
            });
        }

        /// <summary>
        /// The quiz questions of a content item
        /// </summary>
        public static Task<Question[]> GetQuestions(int contentId)
        {
            // An error faults the task instead of yielding null, and a null Questions array
            // becomes an empty array. The completion is not moved to the main thread.
            var tcs = new TaskCompletionSource<Question[]>();
            var wcf = WcfClient.Get();
            wcf.GetQuestionsCompleted += (s, e) =>
            {
                if (e.Error != null) tcs.TrySetException(e.Error);
                else tcs.TrySetResult(e.Result.Questions ?? new Question[0]);
            };
            wcf.GetQuestionsAsync(new GetQuestionsRequest { AppId = App.I.Config.AppId, ContentId = contentId });
            return tcs.Task;
        }
    }
}
