/*
 * Hosts the order-completion login model. The constructor hands the model the page's resources and
 * navigation and binds it, and Init runs only on the first appearance.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Custom.PrisatorWebshop;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Pages.Custom.PrisatorWebshop
{
    public partial class OrderCompletionLoginPage : BaseContentPage
    {
        OrderCompletionLoginModel _model;
        bool _initialized;

        public OrderCompletionLoginPage(AppSection section, OrderCompletionLoginModel model) : base(section, model)
        {
            InitializeComponent();

            _model = model;
            _model.Resources = this.Resources;
            _model.Navigation = this.Navigation;
            _model.NavbarInitMaxSize = false;
            BindingContext = _model;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (!_initialized)
            {
                // The flag is set before Init, so a failing Init is not retried on later
                // appearances.
                _initialized = true;
                _model.Init();
            }
        }
    }
}
