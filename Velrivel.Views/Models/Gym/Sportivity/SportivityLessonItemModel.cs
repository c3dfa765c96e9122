/*
 * Day schedule page model: it fetches the lessons of SelectedDate through
 * GymSportivityMasterClass, wraps them in LessonEx sorted by start, and shows a no-data text when
 * none come back. Picking a day in the date strip calls FilterByDate, which sets the date and
 * reloads; picking a lesson opens its detail page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrivel.Models;
using Velrivel.Views.Controls;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Gym.Sportivity
{
    /// <summary>
    /// The Sportivity lessons of one day, chosen in the date strip of the list
    /// </summary>
    public class SportivityLessonItemModel : BaseModel, IFilterable
    {
        private List<LessonEx> _sportivityItems;
        private string _currentSchedule;
        private bool _currentScheduleVisible;

        public SportivityLessonItemModel(AppSection section)
        {
            Section = section;
            NavTitle = section?.Name;
            // Starts on today's date with an empty, non-null list.
            SelectedDate = DateTime.Today;
            SportivityItems = new List<LessonEx>();
        }

        public ResourceDictionary Resources { get; set; }

        public DateTime SelectedDate { get; set; }

        public DataTemplate SportivityTemplate { get; set; }

        public List<LessonEx> SportivityItems
        {
            get { return _sportivityItems; }
            set { _sportivityItems = value; OnPropertyChanged(nameof(SportivityItems)); }
        }

        public string CurrentSchedule
        {
            get { return _currentSchedule; }
            set { _currentSchedule = value; OnPropertyChanged(nameof(CurrentSchedule)); }
        }

        public bool CurrentScheduleVisible
        {
            get { return _currentScheduleVisible; }
            set { _currentScheduleVisible = value; OnPropertyChanged(nameof(CurrentScheduleVisible)); }
        }

        public async void LoadContent()
        {
            IsLoading = true;

            // The template is looked up once, preferring SportivityLessonItemTemplate1 and falling
            // back to SimpleItemTemplate1; if neither exists it stays null and the next load tries
            // again.
            if (SportivityTemplate == null && Resources != null)
            {
                object template;
                if (Resources.TryGetValue("SportivityLessonItemTemplate1", out template) || Resources.TryGetValue("SimpleItemTemplate1", out template))
                    SportivityTemplate = (DataTemplate)template;
                OnPropertyChanged(nameof(SportivityTemplate));
            }

            try
            {
                var result = await GymSportivityMasterClass.GetLessons(SelectedDate);
                var lessons = result?.Response?.LessonObjects;
                SportivityItems = lessons == null
                    ? new List<LessonEx>()
                    : lessons.Select(x => new LessonEx(x)).OrderBy(x => x.Start).ToList();
                LoadingFailed = false;
            }
            catch (Exception)
            {
                // A failed fetch is treated like an empty day, with LoadingFailed set for the
                // view.
                SportivityItems = new List<LessonEx>();
                LoadingFailed = true;
            }

            // The no-data text is set only when the list is empty and cleared to null otherwise.
            CurrentScheduleVisible = SportivityItems.Count == 0;
            CurrentSchedule = CurrentScheduleVisible ? Translation["generic_nodata"] : null;
            IsLoading = false;
        }

        public void FilterByDate(DateItem date)
        {
            SelectedDate = date.Date;
            // LoadContent is async void, so this returns before the new day's lessons arrive.
            LoadContent();
        }

        public void ItemSelected(object item)
        {
            // Only LessonEx items open a page; anything else is ignored.
            var lesson = item as LessonEx;
            if (lesson == null)
                return;

            Navigation.PushAsync(new Pages.Gym.Sportivity.GymLessonDetailPage(Section, new GymLessonDetailModel(Section, lesson)));
        }
    }
}
