/*
 * Loads the signed-in user's inbox messages through the inbox loader and turns each one into a
 * ContentItem for the list. On the main thread, the messages are ordered by publish date, newest
 * first. Each item's subtitle is replaced by the names of the user's children and groups it is
 * connected to, and falls back to the message's own subtitle. Those names come from the shared
 * UsersGroupsModel instance; when its student or group lists are null, no names are found. Tapping
 * a message pushes its detail page, and a separate command opens the personal page.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Velrivel.Views.Data.Loader;
using Velrivel.Views.Objects;
using Velrivel.Views.Pages.PersonalInbox;

using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Content
{
    /// <summary>
    /// The messages of the signed-in user's personal inbox, newest first. The user's children and
    /// groups are shown as the message's receivers.
    /// </summary>
    public class PersonalInboxMessagesModel : ContentItemsModel
    {
        public Command GoToPersonalPageCommand { get; }

        public PersonalInboxMessagesModel(AppSection section) : base(section)
        {
            GoToPersonalPageCommand = new Command(async () =>
            {
                await Navigation.PushAsync(new PersonalInboxPersonalPage(Section, new PersonalInboxPersonalModel(Section)));
            });
        }

        public override void LoadContent()
        {
            IsLoading = true;

            // The item template is resolved only while unset and then announced, so the bound list
            // picks it up.
            if (ItemTemplate == null)
            {
                ItemTemplate = TemplateFactory.Get(Section, Resources);
                OnPropertyChanged(nameof(ItemTemplate));
            }

            PersonalInboxMessagesLoader.GetMessages(Section, messages =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    // A null or empty result shows the no-data state instead of an empty list.
                    if (messages == null || messages.Count == 0)
                    {
                        SetNoData();
                        return;
                    }

                    var items = messages
                        .OrderByDescending(m => m.PublishDate)
                        .Select(m => new ContentItem(m, Section) { SubTitle = GetReceivers(m) ?? m.SubTitle })
                        .ToList();

                    // AllItems and Items refer to the same list.
                    AllItems = items;
                    Items = items;
                    OnPropertyChanged(nameof(Items));
                    IsLoading = false;
                });
            });
        }

        /// <summary>
        /// Does nothing, so the publish-date order set in LoadContent stays.
        /// </summary>
        public override void SortData()
        {
        }

        public override void ItemSelected(object item)
        {
            // The no-data placeholder row is not opened.
            if (item is ContentItem contentItem && !contentItem.IsNoDataItem)
            {
                Navigation.PushAsync(new PersonalInboxMessageDetailPage(Section, new PersonalInboxMessageDetailModel(Section, contentItem)));
            }
        }

        /// <summary>
        /// The names of the user's children and groups the message is meant for, or null when none is known.
        /// </summary>
        string GetReceivers(MobileCMS_DTO.ContentObject message)
        {
            var names = new List<string>();

            // A null connection list is treated as empty. Each connection is matched to a child by
            // ID first and, only if none matches, to a group by contrib id. For example,
            // connections to a child named A and a group named B give "A, B".
            foreach (var connection in message.ContribConnections ?? new List<MobileCMS_DTO.ContribConnection>())
            {
                var student = UsersGroupsModel.I.StudentsDataList?.Find(s => s.ID == connection.ContribId);
                if (student != null)
                {
                    names.Add(student.Name);
                    continue;
                }

                var group = UsersGroupsModel.I.GroupsList?.Find(g => g.ContribId == connection.ContribId);
                if (group != null)
                    names.Add(group.Name);
            }

            // Distinct drops repeated names, such as a child reached through two connections. When
            // there are no names the result is null, so the caller keeps the message's own
            // subtitle.
            return names.Count > 0 ? string.Join(", ", names.Distinct()) : null;
        }
    }
}
