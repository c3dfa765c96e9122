/*
 * Shows insurance contact details bound to an InsuranceContactInfoModel, which receives navigation
 * and resources before it becomes the binding context.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Insurance;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Detail.Insurance
{
    public partial class InsuranceContactInfoDetailPage : BaseContentPage
    {
        InsuranceContactInfoModel _model;

        public InsuranceContactInfoDetailPage(MobileCMS_DTO.Objects.AppSection section, InsuranceContactInfoModel model) : base(section, model)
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
            // Reloads after base handling on every appearance, so returning to the page shows
            // current contact data.
            _model.LoadContent();
        }
    }
}
