/*
 * Hosts the BMI calculator by binding the page to a GymCalculateBmiModel and handing it the page's
 * resources and navigation. The page adds no logic of its own.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Views.Base;
using Velrivel.Views.Models.Content;

using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.Detail.Gym
{
    public partial class BmiCalculatorPage : BaseContentPage
    {
        GymCalculateBmiModel _model;

        public BmiCalculatorPage(AppSection section, GymCalculateBmiModel model) : base(section, model)
        {
            InitializeComponent();
            _model = model;
            _model.Resources = Resources; 
            _model.Navigation = Navigation;
            BindingContext = _model;

        }
    }
}
