/*
 * Drives a stopwatch screen: the page creates its own GymStopwatchModel, binds it when shown, and
 * forwards each button tap to one model method for start, pause, stop, running an interval and
 * stopping it. All timing state lives in that model, and the page keeps none of its own.
 */
using MobileCMS_DTO.Objects;
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Forms
{
    public partial class GymExercisesStopwatch : CContentPage
    {
        /// <summary>
        /// Created together with the page, so the stopwatch state lasts exactly as long as this
        /// page instance.
        /// </summary>
        private GymStopwatchModel DataModel = new GymStopwatchModel();

        public GymExercisesStopwatch(AppSection section) : base(section)
        {            
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            BindingContext = DataModel;
        }

        void OnTimeStartTapped(object sender, EventArgs e)
        {
            DataModel.StartTimer();            
        }

        void OnTimePauseTapped(object sender, EventArgs e)
        {
            DataModel.PauseTimer();
        }

        void OnTimeStopTapped(object sender, EventArgs e)
        {
            DataModel.StopTimer();            
        }

        void OnTimeIntervalTapped(object sender, EventArgs e)
        {
            DataModel.RunInterval();
        }

        void OnTimeIntervalStopTapped(object sender, EventArgs e)
        {
            DataModel.StopInterval();
        }
    }
}
