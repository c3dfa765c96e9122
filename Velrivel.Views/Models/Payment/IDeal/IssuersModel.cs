/*
 * Issuer list for an IDeal payment item. The constructor starts loading issuers, and Items is
 * replaced on the main thread when they arrive. Choosing an issuer stores it on the shared payment
 * item and pushes the payment page with a new PaymentModel built on that same item.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Velrivel.Models;
using Velrivel.Views.Models.Generic;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Payment.IDeal
{
    public class IssuersModel : BaseModel
    {
        private readonly IDealPaymentItem _paymentItem;

        public ResourceDictionary Resources { get; set; }

        /// <summary>
        /// Empty until the load completes; then it is replaced whole, which is why a change notice
        /// is raised by hand.
        /// </summary>
        public List<Issuer> Items { get; set; }

        public ICommand SelectIssuerCommand { get; }

        public IssuersModel(IDealPaymentItem paymentItem, AppSection section, ResourceDictionary resources)
        {
            _paymentItem = paymentItem;
            Section = section;
            Resources = resources;
            Items = new List<Issuer>();

            SelectIssuerCommand = new Command<Issuer>(async issuer =>
            {
                // The item is changed in place, so the PaymentModel below reads this issuer
                // through IssuerId.
                _paymentItem.Issuer = issuer;
                await Navigation.PushAsync(new Velrivel.Views.Pages.Payment.IDeal.PaymentPage(Section, new PaymentModel(_paymentItem, Section, Resources)));
            });

            LoadIssuers();
        }

        private void LoadIssuers()
        {
            IsLoading = true;

            new PaymentIssuersModel().GetIssuers(issuers =>
            {
                // Bound properties are updated on the main thread because the callback may arrive
                // on another thread.
                Device.BeginInvokeOnMainThread(() =>
                {
                    Items = issuers;
                    OnPropertyChanged(nameof(Items));
                    IsLoading = false;
                });
            });
        }
    }
}
