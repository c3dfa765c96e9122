/*
 * Shows insurance personal details bound to an InsurancePersonalInfoModel, which gets navigation
 * and resources in the constructor before binding.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Insurance;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Detail.Insurance
{
    public partial class InsurancePersonalInfoDetailPage : BaseContentPage
    {      
        InsurancePersonalInfoModel _model;

        public InsurancePersonalInfoDetailPage(MobileCMS_DTO.Objects.AppSection section, InsurancePersonalInfoModel model) : base(section, model)
        {
            InitializeComponent();
            Section = section;

            _model = model;
            _model.Navigation = Navigation;
            _model.Resources = Resources;
            BindingContext = _model;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Content loads on every appearance, after base handling, so the personal details stay
            // current when the user navigates back here.
            _model.LoadContent();
        }
    }
}
