/*
 * Shows one group of exercises or workouts by handing the data model passed in at construction to
 * the XAML bindings once the page appears.
 */
#region Imports

using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

#endregion

namespace Velrivel.Forms
{
    public partial class GymExercisesGroupPage : CContentPage
    {
        private GymExercisesGroupDataModel DataModel;

        public GymExercisesGroupPage(AppSection section, GymExercisesGroupDataModel exercisesGroupDataModel) : base(section)
        {
            this.DataModel = exercisesGroupDataModel;
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Assigned on every appearance, after InitializeComponent has already built the
            // controls in the constructor.
            this.BindingContext = DataModel;
        }

        private void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
        }
    }
}
