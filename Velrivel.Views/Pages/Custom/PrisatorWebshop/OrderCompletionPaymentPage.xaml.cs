/*
 * Shows the order payment step: the page binds to the given model and dims the payment button on
 * tap, then restores it each time the page appears again.
 */
using System;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Helper;
using Velrivel.Views.Models.Custom.PrisatorWebshop;
using Velrivel.Views.Pages.Base;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using MobileCMSServiceReference;
using System.ServiceModel;

namespace Velrivel.Views.Pages.Custom.PrisatorWebshop
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OrderCompletionPaymentPage
    {
        public OrderCompletionPaymentPage(AppSection section, OrderCompletionPaymentModel model) : base(section, model)
        {
            InitializeComponent();
            // The model flag is set before binding so the bound view reads the value this page
            // needs.
            model.NavbarInitMaxSize = false;
            BindingContext = model;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Resets the dimmed state left by a tap, so returning to this page always shows the
            // button at full opacity.
            PaymentButton.Opacity = 1;
        }

        public void LoadIssuers()
        {

        }

        void PaymentButton_Tapped(object sender, EventArgs e)
        {
            // Tap feedback only; the opacity of 0.8 lasts until OnAppearing sets it back to 1.
            PaymentButton.Opacity = 0.8;
        }
    }
}
