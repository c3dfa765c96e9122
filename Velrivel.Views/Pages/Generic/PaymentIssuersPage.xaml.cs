/*
 * Lists payment issuers for a section and opens a PaymentPage for the issuer the user taps. The
 * list is filled through PaymentIssuersModel.GetIssuers, started from the constructor, and the
 * callback given here does nothing with the result.
 */
using System.Collections.Generic;
using MobileCMSServiceReference;
using Velrivel.Views.Models.Generic;

using Microsoft.Maui.Controls;
using Velrivel.Views.Base;
using Velrivel.AppLogic.Base;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.Generic
{
    public partial class PaymentIssuersPage : BaseContentPage
    {
        PaymentIssuersModel model;

        public PaymentIssuersPage(AppSection section) : base (section, null)
        {
            InitializeComponent();

            model = new PaymentIssuersModel();
            this.BindingContext = model;

            LoadIssuers();
        }

        public void LoadIssuers()
        {
            model.GetIssuers((List<Issuer> banken) =>
            {
            });
        }

        void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            ((ListView)sender).SelectedItem = null;

            var issuer = e.Item as Issuer;
            Navigation.PushAsync(new PaymentPage(Section, issuer));
        }
    }
}
