/*
 * Shows the shared basket's lines and total, and starts an iDEAL payment for it. StartPayment
 * first asks PrisatorWebshopLoader to recalculate the basket and replaces App.Shop.PrisatorWebshopBasket
 * with the result. It then sends the basket, app id and payment method to the service for
 * validation. The completion handler either shows the service's message or, for a valid basket,
 * pushes the bank selection page. Its payment item's Completed callback, PaymentCompleted, opens
 * the order history and clears the navigation stack behind it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Velrivel.Models;
using System.Runtime.CompilerServices;
using Velrivel.Views.Models;
using Velrivel.Views.Pages.Payment.IDeal;
using Velrivel.Views.Models.Payment.IDeal;
using Velrivel.AppLogic;
using MobileCMSServiceReference;
using System.Windows.Input;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using Velrivel.Views.Data.Loader;
using Microsoft.Maui.Controls;
using Velrivel.Views.Pages.Detail.Swim;
using Velrivel.Views.Models.Swim;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Models.Custom.PrisatorWebshop
{
    public class OrderCompletionPaymentModel : BaseModel
    {
        public AppSection _section;

        public ResourceDictionary Resources { get; set; }

        private readonly IEnumerable<Subscription> subscriptions;

        /// <summary>
        /// Formats to two decimals with the current culture's separator; for example, 12.5 becomes
        /// "12.50".
        /// </summary>
        public string BasketTotal { get => App.Shop.PrisatorWebshopBasket.Price.ToString("0.00"); }
        /// <summary>
        /// Recomputed from the shared basket on every read, since GetArticleLines returns a
        /// deferred Select.
        /// </summary>
        public IEnumerable<ArticleLine> BasketItems { get => GetArticleLines(); }

        public ICommand StartPaymentCommand { get; private set; }
        public WebshopPaymentMethod PaymentMethod { get; set; }

        public class ArticleLine
        {
            public string Title { get; set; }
            public int Quantity { get; set; }
            public decimal Price { get; set; }
        }

        public OrderCompletionPaymentModel(AppSection section, ResourceDictionary resources, IEnumerable<Subscription> subscriptions = null)
        {
            _section = section;
            Resources = resources;

            this.subscriptions = subscriptions;

            Init();
        }

        private void Init()
        {
            StartPaymentCommand = new Command(StartPayment);
            PaymentMethod = WebshopPaymentMethod.IDeal;
        }

        private IEnumerable<ArticleLine> GetArticleLines()
        {
            return App.Shop.PrisatorWebshopBasket.Items.Select(x =>
            {
                if(x is ArticleSale sale)
                {
                    // The line price is unit price times quantity; for example, 3 at 2.50 gives
                    // 7.50.
                    return new ArticleLine { Title = sale.Article.Name, Quantity = sale.Quantity, Price = sale.UnitPrice * sale.Quantity };
                }
                if(x is SubscriptionProlongation sp)
                {
                    // The title comes from the subscriptions passed to the constructor and is null
                    // when none were passed or no id matches. The price is UnitPrice alone, not
                    // multiplied by Quantity.
                    var l = new ArticleLine { Quantity = sp.Quantity};
                    l.Title = subscriptions?.FirstOrDefault(s => s.Id == sp.SubscriptionId)?.Name;
                    l.Price = sp.UnitPrice;
                    return l;
                }
                return new ArticleLine { Quantity = x.Quantity, Price = x.UnitPrice * x.Quantity };
            });
        }

        private void StartPayment(object obj)
        {
            IsLoading = true;

            // The recalculated basket replaces the shared one before validation, so both the
            // request and the later payment amount use it.
            PrisatorWebshopLoader.RecalculateBasket(b =>
            {
                App.Shop.PrisatorWebshopBasket = b;

                var client = WcfClient.Get();
                client.WebshopValidateBasketCompleted += WcfClient_WebshopValidateBasketCompleted;

                var request = new WebshopValidateBasketRequest
                {
                    Basket = App.Shop.PrisatorWebshopBasket,
                    AppId = App.I.Config.AppId,
                    PaymentMethod = PaymentMethod
                };

                // The request carries DataHelper.PasswordHash of the app id as text.
                request.Hash = DataHelper.PasswordHash(request.AppId.ToString());

                client.WebshopValidateBasketAsync(request);
            });
        }

        private async void WcfClient_WebshopValidateBasketCompleted(object sender, WebshopValidateBasketCompletedEventArgs e)
        {
            // Errors clear the loading state and end this async void handler.
            if (WcfClient.HasError(e.Error, false))
            {
                IsLoading = false;
                return;
            }

            if (!WcfClient.HasNullResult(e))
            {
                var result = e.Result;

                if (!result.ValidateBasketResult.IsValid)//Basket validation returned errors
                {
                    await Application.Current.MainPage.DisplayAlert(string.Empty, result.ValidateBasketResult.Message, Translation["generic_ok"]);
                }
                else
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // The amount is read from the shared basket, which StartPayment replaced
                        // with the recalculated one; the order id comes from the validation
                        // result.
                        IDealPaymentItem paymentItem = new IDealPaymentItem{ Currency = "EUR", WebshopOrderId = result.InternalWebshopOrderId, Amount = App.Shop.PrisatorWebshopBasket.Price, Completed = PaymentCompleted };
                        await Navigation.PushAsync(new IssuersPage(_section, new IssuersModel(paymentItem, _section, Resources)));
                    });
                }
            }

            // Also runs when the result was null, and for a valid basket it runs once the page
            // push has been queued on the main thread.
            IsLoading = false;
        }

        private async Task PaymentCompleted(PaymentBaseItem paymentItem)
        {
            // Redirect
            var page = new SwimPrisatorWebshopOrderHistoryPage(Section, new SwimPrisatorWebshopOrderHistoryModel(Section, paymentItem.WebshopOrderId));
            await Navigation.PushAsync(page);

            // Remove all pop to page
            var popPages = Navigation.NavigationStack.Where(x => x != page).ToList();
            // The list is copied first so that removing pages does not change the sequence being
            // iterated. Afterwards the history page is the only page left, so going back cannot
            // return to checkout.
            foreach (var popPage in popPages)
                Navigation.RemovePage(popPage);
        }
    }
}
