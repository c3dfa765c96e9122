/*
 * Payment page that binds to its model and tells the model that the payment page was closed
 * whenever the page becomes visible again.
 */
using MobileCMS_DTO.Objects;
using Velrivel.Views.Base;
using Velrivel.Views.Models.Payment.IDeal;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Payment.IDeal
{
    public partial class PaymentPage : BaseContentPage
    {
        private PaymentModel _model;

        public PaymentPage(AppSection section, PaymentModel model) : base(section, model)
        {
            InitializeComponent();
            BindingContext = _model = model;
        }

        protected override void OnAppearing()
        {
            // This runs before the base appearing logic and on every appearance, so the model is
            // notified each time the user returns to this page.
            _model.PaymentPageClosed();
            base.OnAppearing();
        }
    }
}
