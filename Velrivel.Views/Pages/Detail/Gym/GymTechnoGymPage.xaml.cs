/*
 * Shows a fitness-equipment dashboard bound to a TechnoGymModel. Callers fill the dashboard
 * through SetModel with the user's name, last training and weekly move figures. SetModel then
 * builds the weekly activity and effectiveness charts and removes the login page from the
 * navigation stack, so going back does not return to it.
 */
using System.Linq;


using Velrivel.Views.Base;
using Velrivel.Views.Models.Content;

using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

using SkiaSharp;
using Velrivel.AppLogic.Base;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.Detail.Gym
{
    public partial class GymTechnoGymPage : BaseContentPage
    {
        TechnoGymModel _model;

        public GymTechnoGymPage(AppSection section, TechnoGymModel model) : base(section, model)
        {
            InitializeComponent();
            _model = model;
            _model.Navigation = Navigation;
            BindingContext = _model;
        }

        public void RemoveLogin()
        {
            // Runs on the main thread because it changes the navigation stack. Only the first
            // GymTechnoGymLoginPage found in the stack is removed.
            Device.BeginInvokeOnMainThread(() =>
            {

                GymTechnoGymLoginPage login = Navigation.NavigationStack.OfType<GymTechnoGymLoginPage>().FirstOrDefault();

                if (login != null)
                    Navigation.RemovePage(login);

            });
        }

        public void SetModel(string name, string lastTrainingDate, string lastTrainingDateDescription, string lastTrainingEffectiveness, string lastTrainingEffectivenessJudice, string WeeklyMove, string WeeklyTargetMove)
        {
            _model.Name = name;
            _model.LastTrainingDate = lastTrainingDate;
            _model.LastTrainingDateDescription = lastTrainingDateDescription;
            _model.LastTrainingEffectiveness = lastTrainingEffectiveness;
            _model.LastTrainingEffectivenessJudice = lastTrainingEffectivenessJudice;
            _model.WeeklyMove = WeeklyMove;
            _model.WeeklyTargetMove = WeeklyTargetMove;
            // SetWeeklyActivityChartAsync is not awaited, so the weekly chart may finish after
            // SetModel has returned.
            _model.SetWeeklyActivityChartAsync();
            _model.SetTrainingEffectivenessChart();

            RemoveLogin();
        }
    }
}
