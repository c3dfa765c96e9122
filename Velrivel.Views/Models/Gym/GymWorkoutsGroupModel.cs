/*
 * Gym view model that loads workouts and exercises through loader callbacks, attaches the
 * exercises to their workouts and publishes the merged list as the bound Items. Picking a workout
 * opens a list page of its exercises.
 */
using System.Collections.Generic;
using MobileCMS_DTO.Objects;
using System.Runtime.CompilerServices;
using Microsoft.Maui.Controls;
using System.Xml.Serialization;
using Velrivel.Views.Objects;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Data.Convert;
using SkiaSharp;

namespace Velrivel.Views.Models.Gym
{
    public class GymWorkoutsGroupModel : ContentItemsModel
    {
        public List<ContentItem> Exercises { set; get; }
        public GymWorkoutsGroupModel(AppSection section, ResourceDictionary resources) : base(section)
        {
            Section = section;
            Resources = resources;
            Items = new List<ContentItem>();
        }

        public override void LoadContent()
        {
            ItemTemplate = (DataTemplate)Resources["SimpleItemTemplate1"];
            // Raised by hand so the view picks up the new template before any items arrive.
            OnPropertyChanged(nameof(ItemTemplate));
            LoadContribContent();

        }

        public override void UpdateData()
        {
            IsLoading = false;
        }

        public override void LoadContribContent()
        {

            GetWorkoutItems();
            GetExerciseItems();

            // The merge uses whatever Items and Exercises hold once both requests have returned;
            // Exercises stays null until its callback has run.
            Items = ExerciseGroupItemConvert.AddExercisesToWorkouts(Items, Exercises);

            OnPropertyChanged(nameof(Items));
        }

        public void GetWorkoutItems()
        {

            ExerciseItemLoader.GetWorkoutItems((list) =>
            {
                //Ahora hay que pasar estos items a una lista de content items
                var con = new List<ContentItem>(ExerciseGroupItemConvert.ConvertToContentItem(list));
                // Items is replaced with a new list rather than filled in place, so the change
                // notification is what makes the view refresh.
                Items = con;
                OnPropertyChanged(nameof(Items));
            });

        }

        public void GetExerciseItems()
        {
            ExerciseItemLoader.GetExerciseItems((list) =>
            {
                var con = new List<ContentItem>(ExerciseGroupItemConvert.ConvertToContentItem(list));
                Exercises = con;
            });


        }

        public override void ItemSelected(object item)
        {
            var selectedItem = (ContentItem)item;

            // The child model gets the same Section and Resources, so it can look up templates in
            // the same dictionary.
            Navigation.PushAsync(new ContentListPage(Section, new GymExercisesItemsModel(selectedItem, Section, Resources)));

        }

    }
}
