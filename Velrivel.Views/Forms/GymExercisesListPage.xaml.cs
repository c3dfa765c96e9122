/*
 * Lists the exercises of the currently selected group and opens a detail page for the tapped one.
 * The model given at construction is bound when the page appears, and the list is fed directly
 * from the selected group's Exercises.
 */
#region Imports

using Velrivel.Core.PCL;
using MobileCMS_DTO.Objects;
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

#endregion

namespace Velrivel.Forms
{
    public partial class GymExercisesListPage : CContentPage
    {
        private GymExercisesListModel DataModel;

        public GymExercisesListPage(AppSection section, GymExercisesListModel exercisesListModel) : base(section)
        {            
            this.DataModel = exercisesListModel;
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            this.BindingContext = DataModel;
            listView.ItemsSource = DataModel.SelectedExerciseGroup.Exercises;
        }

        private void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var listView = (ListView)sender;
            // Clearing the selection leaves no row highlighted when the user navigates back.
            listView.SelectedItem = null;
            // IndexOf returns -1 if the selected group is not in ExerciseGroups; that value then
            // reaches the detail model unchanged.
            var index = DataModel.ExerciseGroups.IndexOf(DataModel.SelectedExerciseGroup);
            var newDataModel = new GymExercisesDetailModel(Section.SectionType, DataModel.ExerciseType, DataModel.SelectedExerciseGroup.Naam, index, (e.Item as Exercise).Id);            
            this.Navigation.PushAsync(new GymExercisesDetailPage(Section, newDataModel));
        }
    }
}
