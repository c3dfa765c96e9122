/*
 * Gives its model the page's resource dictionary and navigation, binds the model as the binding
 * context, and has the model load content whenever the page appears.
 */
using Velrivel.Views.Models.Insurance;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views
{
    public partial class InsurancePolicyDetailPage : Base.BaseContentPage
    {
        private InsurancePolicyDetailModel _model;

        public InsurancePolicyDetailPage(AppSection section, InsurancePolicyDetailModel model) : base(section, model)
        {
            this.InitializeComponent();

            _model = model;
            _model.Resources = this.Resources;
            _model.Navigation = this.Navigation;

            this.BindingContext = _model;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // This runs on every appearance, not just the first one.
            _model.LoadContent();
        }
    }
}
