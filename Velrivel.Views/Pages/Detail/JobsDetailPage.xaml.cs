/*
 * Shows a job's details for a section, with the page bound to a JobsItemDetailModel that receives
 * the page's navigation and resources. The model loads its content again on every appearance,
 * including a return from a pushed page.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Content;

using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.Detail
{
    public partial class JobsDetailPage : BaseContentPage
    {
        JobsItemDetailModel _model;

        public JobsDetailPage(AppSection section, JobsItemDetailModel model) : base(section, model)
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

            _model.LoadContent();
        }
    }
}
