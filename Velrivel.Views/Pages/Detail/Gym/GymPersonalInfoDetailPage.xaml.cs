/*
 * Shows gym personal details bound to a GymPersonalInfoDetailModel, which is given the page's
 * resources and navigation at construction.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Gym;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Detail.Gym
{
    public partial class GymPersonalInfoDetailPage : BaseContentPage
    {
        GymPersonalInfoDetailModel _model;

        public GymPersonalInfoDetailPage(MobileCMS_DTO.Objects.AppSection section, GymPersonalInfoDetailModel model) : base(section, model)
        {
            InitializeComponent();
            Section = section;

            _model = model;
            _model.Resources = Resources;
            _model.Navigation = Navigation;
            BindingContext = _model;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Runs after base handling on every appearance, so the details reload whenever the
            // user returns to this page.
            _model.LoadInfo();
        }
    }
}
