/*
 * Acts as the gym section's menu: each tap handler pushes a new page onto the navigation stack and
 * passes along this page's Section, so the child pages stay in the same app section. The exercises
 * and workouts handlers open the same group page and differ only in the ExerciseType given to its
 * data model.
 */
using MobileCMS_DTO.Objects;
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Forms
{
    public partial class GymExercisesHomePage : CContentPage
    {
        public GymExercisesHomePage(AppSection section) : base(section)
        {            
            InitializeComponent();
        }

        void OnExercisesTapped(object sender, EventArgs e)
        {
            Navigation.PushAsync(new GymExercisesGroupPage(Section ,new GymExercisesGroupDataModel(Section.SectionType, ExerciseType.Exercise)));
        }
        void OnWorkoutsTapped(object sender, EventArgs e)
        {            
            Navigation.PushAsync(new GymExercisesGroupPage(Section, new GymExercisesGroupDataModel(Section.SectionType, ExerciseType.Workout)));
        }
        void OnStopwatchTapped(object sender, EventArgs e)
        {
            Navigation.PushAsync(new GymExercisesStopwatch(Section));
        }
        void OnFavoritesTapped(object sender, EventArgs e)
        {            
            Navigation.PushAsync(new GymExercisesFavoritesPage(Section));
        }
    }
}
