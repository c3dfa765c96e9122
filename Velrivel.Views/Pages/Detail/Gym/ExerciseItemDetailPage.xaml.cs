/*
 * Shows one gym exercise by binding the page to a GymExercisesItemsDetailModel. The model receives
 * the page's resources and navigation before it becomes the binding context.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Gym;

using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.Detail.Gym
{
    public partial class ExerciseItemDetailPage : BaseContentPage
    {
        GymExercisesItemsDetailModel _model;

        public ExerciseItemDetailPage(AppSection section, GymExercisesItemsDetailModel model) : base(section, model)
        {
            InitializeComponent();
            _model = model;
            _model.Resources = Resources;
            _model.Navigation = Navigation;
            BindingContext = _model;
        }
    }
}
