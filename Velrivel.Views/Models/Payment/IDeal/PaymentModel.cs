using System;
using System.Linq;
using System.Windows.Input;
using Velrivel.AppLogic.Base;
using Velrivel.Models;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Interfaces;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Payment.IDeal
{
    public class PaymentModel : BaseModel, IAppLinkHandler
    {
        private readonly PaymentBaseItem _paymentItem;

        private string _returnPath;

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
        /// Runs when the page shows, and when the bank's payment screen sends the user back through
        /// the return link. The first time it starts the payment at the bank. After that the CMS
        /// tells whether the order is paid: only a paid order goes on to the item's Completed step;
        /// an unpaid one stays on this page.
        /// </summary>
        public void PaymentPageClosed()
        {
            if (_returnPath == null)
            {
                StartPayment();
                return;
            }

            PrisatorWebshopLoader.LoadOrders(_paymentItem.WebshopOrderId, orders =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    _paymentItem.IsPaid = orders?.FirstOrDefault(x => x.InternalWebshopOrderId == _paymentItem.WebshopOrderId)?.IsPaid == true;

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
                });
            });
        }

        /// <summary>
        /// Opens the bank's payment screen in the browser; the bank sends the user back to the app
        /// through the return link of the IDealAppLink setting.
        /// </summary>
        private void StartPayment()
        {
            IsLoading = true;
            _returnPath = string.Empty;

            var returnUrl = App.Logic.GetValue(Settings.IDealAppLink, "http://pay/payment");

            PrisatorWebshopLoader.StartPayment(_paymentItem.WebshopOrderId, IssuerId, returnUrl, url =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    IsLoading = false;

                    if (url == null)
                    {
                        _returnPath = null;
                        await Application.Current.MainPage.DisplayAlert(string.Empty, Translation["paymenturl_failed"], Translation["generic_ok"]);
                        return;
                    }

                    _returnPath = new Uri(returnUrl).AbsolutePath;
                    DependencyService.Get<IAppLink>().Register(_returnPath, this);

                    await Launcher.OpenAsync(url);
                });
            });
        }

        /// <summary>
        /// The return link: it reaches the app once (the handler is let go), then the payment is
        /// looked up.
        /// </summary>
        public void DataReceived(string data)
        {
            DependencyService.Get<IAppLink>().Unregister(_returnPath);
            PaymentPageClosed();
        }
    }
}
