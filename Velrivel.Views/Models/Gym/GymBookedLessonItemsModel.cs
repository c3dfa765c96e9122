/*
 * Booked-lesson list that takes its items from the first source that applies: a list handed to the
 * constructor, then the section's own content when Sportivity is false, then a fetch of the
 * member's bookings through GymSportivityMasterClass. Fetched lessons are wrapped in LessonEx and
 * flattened into ContentItem slots by ToContentItem, and the detail model reads them back from
 * those slots. Selecting a real item opens GymBookedLessonDetailPage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrivel.Views.Models.Gym.Sportivity;
using Velrivel.Views.Objects;
using Velrivel.Views.Pages.Detail.Gym;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Gym
{
    /// <summary>
    /// The lessons the member has booked; from Sportivity when Sportivity is set, else the section's content
    /// </summary>
    public class GymBookedLessonItemsModel : ContentItemsModel
    {
        /// <summary>
        /// When not null this list wins over every other source, even when Sportivity is set; an
        /// empty list is shown as it is, without the no-data state.
        /// </summary>
        private readonly List<ContentItem> _bookedItems;

        public bool Sportivity { get; set; }

        public GymBookedLessonItemsModel(List<ContentItem> bookedItems, ResourceDictionary resources, AppSection section) : base(section)
        {
            _bookedItems = bookedItems;
            Resources = resources;
            NavTitle = Translation["registrations"];
        }

        public override async void LoadContent()
        {
            if (_bookedItems != null)
            {
                SetItems(_bookedItems);
                return;
            }

            if (!Sportivity)
            {
                base.LoadContent();
                return;
            }

            IsLoading = true;
            try
            {
                var lessons = (await GymSportivityMasterClass.GetBookedLesson())?.Response?.LessonObjects;
                // A null response at any level and an empty lesson array both end in the no-data
                // state rather than an empty list.
                if (lessons == null || lessons.Length == 0)
                {
                    SetNoData();
                    return;
                }

                SetItems(lessons.Select(x => ToContentItem(new LessonEx(x))).ToList());
            }
            catch (Exception)
            {
                // Any failure in the fetch or in building the items marks the load as failed and
                // shows the no-data state.
                LoadingFailed = true;
                SetNoData();
            }
        }

        private void SetItems(List<ContentItem> items)
        {
            ItemTemplate = (DataTemplate)Resources["SimpleItemTemplate1"];
            OnPropertyChanged(nameof(ItemTemplate));
            // AllItems and Items point to the same list instance here.
            AllItems = items;
            Items = items;
            OnPropertyChanged(nameof(Items));
            IsLoading = false;
        }

        /// <summary>
        /// Slot layout: Val1 location, Val2 the "HH:mm - HH:mm" range, Val3 and Val4 the raw start
        /// and end strings, PublishDate the parsed start (DateTime.MinValue when unparseable),
        /// Bool1 bookable.
        /// </summary>
        public static ContentItem ToContentItem(LessonEx lesson)
        {
            return new ContentItem
            {
                DataId = lesson.LessonId,
                Title = lesson.Activity,
                SubTitle = lesson.StartTime,
                Body = lesson.Description,
                Val1 = lesson.LocationName,
                Val2 = lesson.Time,
                Val3 = lesson.StartTime,
                Val4 = lesson.EndTime,
                PublishDate = lesson.Start,
                Bool1 = lesson.IsBookable
            };
        }

        public override void ItemSelected(object item)
        {
            var contentItem = item as ContentItem;
            if (contentItem == null || contentItem.IsNoDataItem)
                return;

            Navigation.PushAsync(new GymBookedLessonDetailPage(Section, new GymBookedLessonDetailModel(contentItem, Section)));
        }
    }
}
