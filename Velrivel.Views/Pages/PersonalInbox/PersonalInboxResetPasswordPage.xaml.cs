/*
 * Code-behind for the password reset page; it binds the page to its model, gives the model the
 * page's resources and navigation, and initialises the model on every appearance.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Logic;
using Velrivel.Views.Models.Content;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.PersonalInbox
{
    public partial class PersonalInboxResetPasswordPage : BaseContentPage
    {
        PersonalInboxResetPasswordModel _model;
        public PersonalInboxResetPasswordPage(AppSection section, PersonalInboxResetPasswordModel model) : base(section, model)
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
            // Init runs after the base page's appearing logic each time the page is shown,
            // including when the user returns to it.
            _model.Init();
        }
    }
}
