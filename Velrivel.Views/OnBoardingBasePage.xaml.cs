/*
 * One onboarding step. The step's model (by OnBoardingType) gives the DataTemplate shown above the
 * step number and the Next button. Next goes to the next step, or, on the last step, stores
 * onboarding_done and shows the menu.
 */
using System;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Logic;
using Velrivel.Views.Models.OnBoarding;
using Velrivel.Views.Pages.Base;
using Microsoft.Maui.Controls;

namespace Velrivel.Views
{
    public partial class OnBoardingBasePage : ContentPage
    {
        readonly OnBoardingType _type;
        /// <summary>
        /// Each page needs its successor when it is constructed, so the chain of steps is built
        /// from the last page back; null ends the chain.
        /// </summary>
        readonly OnBoardingBasePage _next;
        readonly OnBoardingModel _model;
        /// <summary>
        /// Keeps a second tap on Next from running while a push or page swap is being awaited.
        /// </summary>
        bool _isNavigating;

        public OnBoardingBasePage(OnBoardingType type, OnBoardingBasePage next, int step, int steps)
        {
            InitializeComponent();

            NavigationPage.SetHasNavigationBar(this, false);
            NavigationPage.SetHasBackButton(this, false);

            _type = type;
            _next = next;

            // The dictionary is loaded once and reused by later steps; each model below takes its
            // template from it.
            if (App.I.Resources == null)
                App.I.Resources = ResourceDictionaryLoader.LoadResources();
            ResourceDictionary resources = App.I.Resources;

            // Each step type gets its own model; a value without a case here throws, so a new type
            // needs a case added.
            switch (type)
            {
                case OnBoardingType.Intro:
                    _model = new OnBoardingStartModel(resources, next);
                    break;
                case OnBoardingType.Branch:
                    _model = new BranchSelectModel(resources, next);
                    break;
                case OnBoardingType.Push:
                    _model = new PushSelectModel(resources, next);
                    break;
                case OnBoardingType.Language:
                    _model = new OnboardingSelectLanguageModel(resources, next);
                    break;
                case OnBoardingType.End:
                    _model = new OnBoardingEndModel(resources, next);
                    break;
                default:
                    throw new NotSupportedException(string.Format("Onboarding stap {0} wordt niet ondersteund", type));
            }

            // CanGoBack is false to match OnBackButtonPressed, which blocks the back button.
            _model.Navigation = Navigation;
            _model.CanGoBack = false;

            // For example, step 2 of 5 shows "2/5".
            stepLabel.Text = string.Format("{0}/{1}", step, steps);
            // If the template's content is not a View, the as cast gives null and the template
            // area stays empty.
            templateView.Content = _model.Template.CreateContent() as View;

            BindingContext = _model;
        }

        public OnBoardingType Type
        {
            get { return _type; }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Set again before LoadData, so the model navigates through the page's current
            // Navigation.
            _model.Navigation = Navigation;
            ((IOnBoarding)_model).LoadData();
        }

        protected override bool OnBackButtonPressed()
        {
            // The steps are walked forward only.
            return true;
        }

        /// <summary>
        /// The app came back to the front (for example from the push settings): the step reloads
        /// its state.
        /// </summary>
        public void Resume()
        {
            ((IOnBoarding)_model).LoadData();
        }

        async void OnNextClicked(object sender, EventArgs e)
        {
            if (_isNavigating)
                return;

            IOnBoarding step = (IOnBoarding)_model;
            // A step that refuses to continue keeps the user on this page, and shows an alert only
            // when its status message is not empty.
            if (!step.CanContinue())
            {
                string message = step.GetStatusMessage();
                if (!string.IsNullOrEmpty(message))
                    await DisplayAlert(string.Empty, message, _model.Translation["generic_ok"]);
                return;
            }

            // Set before OnContinue and the awaited navigation, so a repeated tap returns at the
            // check above.
            _isNavigating = true;
            _model.OnContinue();

            if (_next != null)
            {
                await Navigation.PushAsync(_next);
            }
            else
            {
                UserData.PutInt("onboarding_done", 1);

                // The menu's first page becomes the root of a new navigation page, which replaces
                // the onboarding pages as the main page.
                MenuConfiguration configuration = MenuFactory.Get(null);
                Application.Current.MainPage = new BaseNavigationPage(configuration.FirstPage);
            }

            // Runs after either the push or the main page swap, and only then is the tap guard
            // cleared.
            _model.OnNavigated();
            _isNavigating = false;
        }
    }
}
