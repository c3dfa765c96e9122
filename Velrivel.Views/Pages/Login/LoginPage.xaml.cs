/*
 * Login page bound to a LoginModel. It gets a navigation bar only when it isn't the first page,
 * and its title is read from the model's PageTitle after SetUILabels runs.
 */
using Velrivel.Views.Base;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Pages.Login
{
    public partial class LoginPage : BaseContentPage
    {
        LoginModel _model;

        public bool IsFirstPage { get; }

        public LoginPage(AppSection section, LoginModel model, bool isFirstPage = true) : base(section, model)
        {
            InitializeComponent();

            IsFirstPage = isFirstPage;

            _model = model;
            _model.Resources = this.Resources;

            if (!isFirstPage)
                NavigationPage.SetHasNavigationBar(this, true);

            _model.SetUILabels();

            Title = _model.PageTitle;
            BindingContext = _model;
        }
    }
}
