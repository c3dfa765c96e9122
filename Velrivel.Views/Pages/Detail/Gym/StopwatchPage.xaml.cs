/*
 * Hosts a gym stopwatch bound to a GymStopwatchItemModel, which receives the page's resources and
 * navigation.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Gym;

using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.Detail.Gym
{
    public partial class StopwatchPage : BaseContentPage
    {
        GymStopwatchItemModel _model;

        public StopwatchPage(AppSection section, GymStopwatchItemModel model) : base(section, model)
        {
            InitializeComponent();
            _model = model;
            _model.Resources = Resources;
            _model.Navigation = Navigation;
            BindingContext = _model;
        }

        protected override void OnDisappearing()
        {
            // The interval and the timer are both stopped whenever the page disappears, so neither
            // keeps running behind another page.
            base.OnDisappearing();
            _model.StopInterval();
            _model.StopTimer();
        }
    }
}
