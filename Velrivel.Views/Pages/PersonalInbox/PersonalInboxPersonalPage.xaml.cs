/*
 * Personal inbox page that gives a caller-supplied model this page's Resources and Navigation,
 * binds to it, and reloads it on every appearance.
 */
using Velrivel.Views.Models.Content;
using Velrivel.Views.Base;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.PersonalInbox
{
    public partial class PersonalInboxPersonalPage : BaseContentPage
    {
        private PersonalInboxPersonalModel _model;

        public PersonalInboxPersonalPage(AppSection section, PersonalInboxPersonalModel model) : base(section, model)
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
            // Init runs after the base handler each time the page appears, including on return
            // from pages pushed above it.
            _model.Init();
        }
    }
}
