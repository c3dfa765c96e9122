/*
 * Loads notification data from the CMS web service and shapes it for display. GetNotificationItems
 * converts the summary reply into MessageItem objects. It sets a title and interest category on
 * each, optionally filters them by the user's groups, and sorts them newest first before passing
 * them to a callback. GetIntrestedCategories supplies the group categories used to name interest
 * categories. GetStartupNotification queries notifications for one app section and shows each
 * eligible one as an alert or popup. It stores the last shown id in local data so it can skip
 * items already seen. Each request carries a hash of its identifying fields, made with
 * DataHelper.PasswordHash.
 */
using Velrivel.AppLogic;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using Velrivel.Models;
using Velrivel.Views.Helper;
using Velrivel.Views.Objects;
using MobileCMS_DTO;
using MobileCMS_DTO.GenericObjects;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;
using ContentType = MobileCMS_DTO.ContentType;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Data.Loader
{
    public class NotificationItemLoader
    {
        public static void GetNotificationItems(Action<List<MessageItem>> action, BaseModel model)
        {
            MobileCMSServiceClient client = WcfClient.Get();
            // Every failure path, including an empty notification array, calls the callback with
            // null rather than an empty list.
            client.GetNotificationSummaryCompleted += delegate (object sender, GetNotificationSummaryCompletedEventArgs e)
            {
                if (WcfClient.HasError(e.Error, false))
                {
                    action(null);
                    return;
                }
                if (WcfClient.HasNullResult(e.Result))
                {
                    action(null);
                    return;
                }
                if (e.Result.Notifications.Length < 1)
                {
                    action(null);
                    return;
                }

                var messages = new List<MessageItem>();


                var intrestedCategoryList = new List<Category>();

                // The categories are fetched once per reply and used to turn an InterestCategory
                // number into a name by matching ContribId.
                intrestedCategoryList = GetIntrestedCategories();
                // ListIndex records each notification's position in the server order. The counter
                // advances even for items filtered out below, so indexes can have gaps, and they
                // survive the final date sort.
                var counter = 0;
                foreach (var message in e.Result.Notifications)
                {
                    Category category; 

                    // A missing Id or DisplayCount becomes 0 and a missing date becomes the
                    // current time. Category is set only when InterestCategory is present and a
                    // category with that ContribId exists; the inline assignment captures the
                    // first match.
                    var messageItem = new MessageItem
                    {
                        Id = message.Id.GetValueOrDefault(),
                        Text = message.Message,
                        DisplayCount = message.DisplayCount ?? 0,
                        Type = message.Type,
                        SectionId = message.SectionId,
                        ListIndex = counter,
                        DateTime = message.Date == null ? DateTime.Now : message.Date.Value.ToLocalTime(),
                        Category = (message.InterestCategory != null && (category = intrestedCategoryList.FindAll(x=> x.ContribId == (double)message.InterestCategory).FirstOrDefault()) != null) ? category.Name : null
                    };

                    // Type is lowercased before comparing, so "Notification" also takes this
                    // branch.
                    if (messageItem.Type.ToLower() == "notification")
                    {
                        // The title is the name of the configured app section whose Id equals
                        // SectionId, with a translated fallback when no section matches.
                        var section = DataHelper.GetAppConfig().AppSections.Where(s => 
                        s.Id == message.SectionId
                        ).FirstOrDefault();
                        if (section != null)
                        {
                            messageItem.Title = string.Format(section.Name);
                        }
                        else
                        {
                            messageItem.Title = model.Translation["messages_type_notification"];
                        }

                    }
                    else
                    {
                        // Other types get the generic push title, replaced by the resolved
                        // category name when there is one.
                        messageItem.Title = model.Translation["messages_type_push"];

                        if (!string.IsNullOrEmpty(messageItem.Category))
                            messageItem.Title = string.Format(messageItem.Category);
                    }


                    // With combined groups enabled, a message with an InterestCategory is kept
                    // only if that value is 999 or 0, or some group in the user's GroupsList has a
                    // ContribConnection with that ContribId. Messages matching no group, or
                    // arriving while GroupsList is null or empty, are dropped. Messages without an
                    // InterestCategory, or any message when the setting is off, are always kept.
                    if(Velrivel.AppLogic.Base.App.Logic.GetBoolValue(Velrivel.AppLogic.Base.Settings.AppUseCombinedGroupsSetting)
                        && message.InterestCategory != null)
                    {
                        if(message.InterestCategory.Value == 999 || message.InterestCategory.Value == 0)
                        {
                            messages.Add(messageItem);
                        }
                        else
                        {
                            if(Models.Content.UsersGroupsModel.I.GroupsList != null && Models.Content.UsersGroupsModel.I.GroupsList.Count > 0)
                            {
                                foreach (Category groupItem in Models.Content.UsersGroupsModel.I.GroupsList)
                                {
                                    var match = groupItem.ContribConnections.FindAll(x => x.ContribId == message.InterestCategory.Value);
                                    if(match.Count > 0)
                                    {
                                        // The first matching group's name replaces Category, but
                                        // Title was already set above and keeps its earlier value.
                                        messageItem.Category = groupItem.Name;
                                        messages.Add(messageItem);
                                        break;
                                    }
                                }

                            }

                            
                        }

                      
                    }
                    else
                        messages.Add(messageItem);

                    counter++;
                }

                // OrderByDescending is stable, so messages with equal times keep the server order.
                messages = messages.OrderByDescending(x => x.DateTime).ToList();

                action(messages);
            };

            var q = new GetNotificationSummaryRequest();
            q.AppId = App.I.Config.AppId;
            q.BranchId = App.BranchData.GetSelectedBranchIdInt();

            // The hash covers AppId followed by the branch id as text; for example, AppId "a" with
            // branch 12 hashes "a12".
            q.Hash = DataHelper.PasswordHash(q.AppId + q.BranchId.ToString());
            client.GetNotificationSummaryAsync(q);
        }

        /// <summary>
        /// Returns the list that the callback assigns. Categories are present only if
        /// GetContribItems invokes the callback before it returns; otherwise the empty list created
        /// here is returned.
        /// </summary>
        public static List<Category> GetIntrestedCategories()
        {
            var intrestedCategoryList = new List<Category>();

            ContribItemLoader.GetContribItems(new CategoryData(ContentType.Groups), 
                                              string.Empty,
                                              null,
                                              list =>
            {
                // A null list leaves the result empty.
                if(list != null)
                {
                    var intrestedCategories = (List<Category>)list;
                    var intrestedCategorieItems = new List<BaseItem>();
                    foreach (Category category in intrestedCategories)
                    {
                        var item = new BaseItem
                        {
                            Object = category,
                            Title = category.Name,
                        };
                        intrestedCategorieItems.Add(item);
                    }

                    intrestedCategoryList = intrestedCategories;
                }
            }, false);

            return intrestedCategoryList;
        }

        #region Startupnotification
        /// <summary>
        /// When section is null the request has no SectionId, and only notifications whose
        /// SectionId is null pass the section check below.
        /// </summary>
        public static void GetStartupNotification(AppSection section = null)
        {

            MobileCMSServiceClient client = WcfClient.Get();

            var Translation = TranslationDictionary.Translation;

            client.QueryNotificationsCompleted += delegate (object sender, QueryNotificationsCompletedEventArgs e)
            {
                // The stored id is read fresh for each reply and defaults to 0 when nothing has
                // been shown yet.
                int shownNotification = Velrivel.AppLogic.Base.App.LocalData.GetInt("shown_notification", 0); //last shown nofication id

                if (e.Error == null && e.Result != null)
                {
                    if (e.Result.Notifications.Any())
                    {
                        foreach (var not in e.Result.Notifications)
                        {
                            // Only notifications for this section that are undated or dated in the
                            // past are shown; future-dated ones are skipped.
                            if (not.SectionId == section?.Id
                                && (not.Date == null || not.Date.Value < DateTime.Now))
                            {
                                // Example: with stored id 5, notification 4 with DisplayCount 1 is
                                // skipped. Notification 4 with DisplayCount 0 or none is shown
                                // again every time.
                                if (not.Id <= shownNotification && not.DisplayCount > 0) // no not show more than once
                                    continue;

                                switch (not.DisplayType)
                                {
                                    case DisplayTypeEnum.Alert:
                                        // UI calls are marshalled to the main thread because this
                                        // handler runs when the service reply arrives.
                                        Device.BeginInvokeOnMainThread(async () =>
                                        {
                                            await Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert(string.Empty, not.Message, Translation["generic_ok"]);
                                        });
                                        break;
                                    case DisplayTypeEnum.Popup:
                                        // The popup page is built here but pushed on the main
                                        // thread.
                                        var popup = new Pages.Generic.ToastPopUpPage
                                        (
                                            new Models.Generic.ToastPopUpModel
                                            (
                                                not.Message
                                            )
                                        );

                                        Device.BeginInvokeOnMainThread(async () =>
                                        {
                                            try
                                            {

                                            
                                            await Rg.Plugins.Popup.Services.PopupNavigation.PushAsync(popup);
                                            }
                                            catch (Exception exe)
                                            {
                                            }
                                        });
                                        break;
                                }

                                // The id is stored for every notification that passes the checks,
                                // whatever its display type, so the saved value is the id of the
                                // last one in reply order.
                                Velrivel.AppLogic.Base.App.LocalData.SetInt("shown_notification", not.Id);
                            }
                        }
                    }
                    else
                    {
                        Debug.WriteLine("No notifications found");
                    }
                }
                else
                {
                    Debug.WriteLine("Getting notifications failed, with error:");
                    Debug.WriteLine(e.Error?.ToString());
                }
            };

            var req = new QueryNotificationsRequest
            {
                AppId = Velrivel.AppLogic.Base.App.I.Config.AppId,
                BranchId = Velrivel.AppLogic.Base.App.BranchData.GetSelectedBranchIdInt(),
                SectionId = section?.Id
            };

            // An empty branch id or a null SectionId adds nothing to the string, so AppId "a",
            // branch 12 and section "s3" give "a12s3".
            var branchIdString = string.IsNullOrEmpty(req.BranchId.ToString()) ? string.Empty : req.BranchId.ToString();
            var sectionIdstring = string.IsNullOrEmpty(req.SectionId) ? string.Empty : req.SectionId;

            var checkstring = req.AppId + branchIdString + sectionIdstring;
            req.Hash = DataHelper.PasswordHash(checkstring);

            client.QueryNotificationsAsync(req);
        }
        #endregion
    }
}
