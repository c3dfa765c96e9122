/*
 * Filter page model for a lesson list: it offers each distinct activity title from the list's
 * AllItems after a leading "all" entry, and on apply either narrows that list's Items to one title
 * or restores them, then closes the page. It changes the ContentItemsModel passed in directly, so
 * the list page sees the result without any hand-back.
 */
using System.Collections.Generic;
using System.Linq;
using Velrivel.Models;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Gym
{
    /// <summary>
    /// Filter of the gym lesson list: shows only the lessons of the chosen activity
    /// </summary>
    public class GymLessonItemsFilterModel : BaseModel
    {
        private readonly ContentItemsModel _lessonsModel;
        private string _selectedActivity;

        public GymLessonItemsFilterModel(AppSection section, ContentItemsModel lessonsModel)
        {
            Section = section;
            _lessonsModel = lessonsModel;
            NavTitle = Translation["generic_filter"];

            // Activities[0] is always this translated "all" text, and Apply and Reset rely on that
            // position. Example: titles Yoga, Spinning, Yoga give [all, Spinning, Yoga]; no-data
            // items and empty titles are left out.
            var all = Translation["generic_all"];
            Activities = new List<string> { all };
            Activities.AddRange((lessonsModel?.AllItems ?? new List<Velrivel.Views.Objects.ContentItem>())
                .Where(x => !x.IsNoDataItem && !string.IsNullOrEmpty(x.Title))
                .Select(x => x.Title)
                .Distinct()
                .OrderBy(x => x));
            _selectedActivity = all;

            ApplyCommand = new Command(Apply);
            ResetCommand = new Command(Reset);
        }

        public List<string> Activities { get; }

        public string SelectedActivity
        {
            get { return _selectedActivity; }
            set { _selectedActivity = value; OnPropertyChanged(nameof(SelectedActivity)); }
        }

        public string ApplyText => Translation["generic_apply"];
        public string ResetText => Translation["generic_reset"];

        public Command ApplyCommand { get; }
        public Command ResetCommand { get; }

        public void Apply()
        {
            if (_lessonsModel != null)
            {
                // An empty choice or the "all" entry restores the items through ResetItems; any
                // other choice keeps only the items whose title equals it exactly.
                if (string.IsNullOrEmpty(SelectedActivity) || SelectedActivity == Activities[0])
                    _lessonsModel.ResetItems();
                else
                {
                    _lessonsModel.Items = _lessonsModel.AllItems.Where(x => x.Title == SelectedActivity).ToList();
                    _lessonsModel.HasFilter = true;
                }
            }

            Navigation?.PopAsync();
        }

        public void Reset()
        {
            // Unlike Apply, Reset stays on the page and clears HasFilter itself.
            SelectedActivity = Activities[0];
            if (_lessonsModel != null)
            {
                _lessonsModel.HasFilter = false;
                _lessonsModel.ResetItems();
            }
        }
    }
}
