/*
 * Shows one booked gym lesson from a GymBookedLessonDetailModel, which receives the section and
 * this page's navigation before it is bound.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Gym;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Detail.Gym
{
    public partial class GymBookedLessonDetailPage : BaseContentPage
    {
        GymBookedLessonDetailModel _model;

        public GymBookedLessonDetailPage(MobileCMS_DTO.Objects.AppSection section, GymBookedLessonDetailModel model) : base(section, model)
        {
            InitializeComponent();
            _model = model;
            _model.Section = section;
            _model.Navigation = Navigation;
            // Set before BindingContext, so bindings read this value on their first evaluation.
            _model.NavbarInitMaxSize = false;
            BindingContext = model;
        }
    }
}
