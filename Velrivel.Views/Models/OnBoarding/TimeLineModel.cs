/*
 * Onboarding step for the timeline setting: it shows a fixed template and image, exposes a flag
 * kept in local data for the view to bind, and never blocks continuing or reports a status.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Views.Helper;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Velrivel.Views.Models.OnBoarding
{
    public class TimeLineModel : OnBoardingModel, IOnBoarding
    {
        private ResourceDictionary _resources;
        private OnBoardingBasePage _next;

        /// <summary>
        /// Set only by the TimelineEnabled setter and never cleared here, so it tells whether the
        /// setting was written at least once.
        /// </summary>
        public bool Changed { get; private set; }
        public ImageSource TimeLineOnboarding { get; set; }

        public bool TimelineEnabled
        {
            get
            {
                return App.LocalData.GetBool(LocalData.SHOW_TIMELINE);
            }
            // Stores the value and raises the change notification even when the value is
            // unchanged.
            set
            {
                App.LocalData.SetBool(LocalData.SHOW_TIMELINE, value);
                this.Changed = true;
                this.OnPropertyChanged("TimelineEnabled");
            }
        }

        public TimeLineModel(ResourceDictionary resources, OnBoardingBasePage next)
        {
            _resources = App.I.Resources;
            _next = next;

            this.CanGoBack = false;
            // Throws if the resources lack this key or if the entry is not a DataTemplate.
            this.Template = (DataTemplate)_resources["OnBoardingTimelineSelectionTemplate1"];
            LoadData();

            TimeLineOnboarding = Data.Loader.ImageLoader.GetSvgImage("icons", "onboarding_timeline", this.Color1);
        }

        public void LoadData()
        {

        }

        public override void OnContinue()
        {
            base.OnContinue();
        }

        public bool CanContinue()
        {
            return true;
        }

        public string GetStatusMessage()
        {
            return string.Empty;
        }
    }
}
