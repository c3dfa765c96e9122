/*
 * Lists the Sportivity lessons the member can still book and opens a lesson's detail page when one
 * is selected. Lessons are turned into list items by the same conversion the booked-lessons list
 * uses. Selection then rebuilds a lesson from those item fields, so both directions must use the
 * same field mapping.
 */
using System;
using System.Linq;
using Velrivel.Views.Models.Gym.Sportivity;
using Velrivel.Views.Objects;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Gym
{
    /// <summary>
    /// The Sportivity lessons the member can book
    /// </summary>
    public class GymBookableLessonItemsModel : ContentItemsModel
    {
        public GymBookableLessonItemsModel(AppSection section) : base(section)
        {
            NavTitle = section?.Name;
        }

        public override async void LoadContent()
        {
            IsLoading = true;
            try
            {
                // A null response, null lesson array or empty array all show the no-data state.
                var lessons = (await GymSportivityMasterClass.GetBookableLesson())?.Response?.LessonObjects;
                if (lessons == null || lessons.Length == 0)
                {
                    SetNoData();
                    return;
                }

                // The template is looked up by key in the page resources, and a missing key throws
                // into the catch below.
                ItemTemplate = (DataTemplate)Resources["SimpleItemTemplate1"];
                OnPropertyChanged(nameof(ItemTemplate));
                // AllItems and Items hold the same list, so nothing is filtered out.
                AllItems = lessons.Select(x => GymBookedLessonItemsModel.ToContentItem(new LessonEx(x))).ToList();
                Items = AllItems;
                OnPropertyChanged(nameof(Items));
                IsLoading = false;
            }
            catch (Exception)
            {
                LoadingFailed = true;
                SetNoData();
            }
        }

        public override void ItemSelected(object item)
        {
            var contentItem = item as ContentItem;
            if (contentItem == null || contentItem.IsNoDataItem)
                return;

            // The fields are read back from where ToContentItem stored them: DataId is the lesson
            // id, Val1 the location, Val3 and Val4 the start and end times, and Bool1 whether the
            // lesson is bookable.
            var lesson = new LessonEx
            {
                LessonId = contentItem.DataId,
                Activity = contentItem.Title,
                Description = contentItem.Body,
                LocationName = contentItem.Val1,
                StartTime = contentItem.Val3,
                EndTime = contentItem.Val4,
                IsBookable = contentItem.Bool1
            };
            Navigation.PushAsync(new Pages.Gym.Sportivity.GymLessonDetailPage(Section, new Sportivity.GymLessonDetailModel(Section, lesson)));
        }
    }
}
