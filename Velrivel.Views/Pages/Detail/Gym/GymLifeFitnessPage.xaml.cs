/*
 * Shows a fitness overview bound to a LifeFitnessModel, which also gets this page's navigation.
 * Callers push data into the page afterwards. SetModel first drops the login page from the stack,
 * then sets nickname and calories and rebuilds the weekly activity chart. SetGoal
 * only updates the goal and rebuilds the chart.
 */
using System.Linq;
using Velrivel.Views.Base;
using Velrivel.Views.Controls;
using Velrivel.Views.Models.Content;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Detail.Gym
{
    public partial class GymLifeFitnessPage : BaseContentPage
    {
        private LifeFitnessModel _model;
        
        public GymLifeFitnessPage(MobileCMS_DTO.Objects.AppSection section, LifeFitnessModel model) : base(section, model)
        {
            InitializeComponent();
            Section = section;

            _model = model;
            _model.Navigation = Navigation;
            BindingContext = _model;
        }

        public void RemoveLogin()
        {
            // The login page pops itself before it pushes this page, so it is removed only when it
            // is still in the stack.
            GymLifeFitnessLoginPage login = Navigation.NavigationStack.OfType<GymLifeFitnessLoginPage>().FirstOrDefault();

            if (login != null)
                Navigation.RemovePage(login);
        }

        public void SetModel(string nickname, string calories)
        {
            RemoveLogin();
            _model.NickName = nickname;
            _model.Callories = calories;
            // The chart is rebuilt after both fields are set, so it reflects the new values.
            _model.SetWeeklyActivityChart();
        }

        public void SetGoal(string goal)
        {
            _model.Goal = goal;
            _model.SetWeeklyActivityChart();
        }

    }
}
