using System.Windows.Input;
using Velrivel.Models;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Payment.IDeal
{
    public class PaymentModel : BaseModel
    {
        private readonly PaymentBaseItem _paymentItem;

        public ResourceDictionary Resources { get; set; }

        public string Amount => _paymentItem.Amount.ToString("0.00");

        public string Currency => _paymentItem.Currency;

        public string IssuerId => (_paymentItem as IDealPaymentItem)?.Issuer?.IssuerId;

        public string StatusText { get; private set; }

        public ICommand CancelCommand { get; }

        public PaymentModel(PaymentBaseItem paymentItem, AppSection section, ResourceDictionary resources)
        {
            _paymentItem = paymentItem;
            Section = section;
            Resources = resources;

            CancelCommand = new Command(async () => await Navigation.PopAsync());
        }

        /// <summary>
        /// Runs when the page shows again after the bank's payment screen. Only a paid order goes on
        /// to the item's Completed step; an unpaid one stays on this page.
        /// </summary>
        public async void PaymentPageClosed()
        {
            if (_paymentItem.IsPaid)
            {
                StatusText = "De betaling is voltooid.";
                OnPropertyChanged(nameof(StatusText));

                if (_paymentItem.Completed != null)
                    await _paymentItem.Completed(_paymentItem);
                return;
            }

            StatusText = "De betaling is niet voltooid.";
            OnPropertyChanged(nameof(StatusText));
        }
    }
}
