/*
 * Talks to the web shop calls of the same WCF service: loading articles, recalculating the basket
 * held in App.Shop, starting a payment and listing orders. Each method attaches a completion
 * handler, builds a request carrying the app id and a hash over selected fields, then starts the
 * async call. Results reach the caller only through the supplied callback. Customer identity is
 * read from local storage under PRISATOR_PERSONID.
 */
using System;
using Velrivel.AppLogic;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using MobileCMSServiceReference;

namespace Velrivel.Views.Data.Loader
{
    public class PrisatorWebshopLoader
    {
        public PrisatorWebshopLoader()
        {
        }

        /// <summary>
        /// The callback gets one of three things: the articles, null with the service error, or
        /// null with no error when the reply is empty. This lets callers tell the two failures
        /// apart.
        /// </summary>
        public static void LoadProducts(Action<Article[], Exception> action)
        {
            var webservice = WcfClient.Get();

            webservice.WebshopGetArticlesCompleted += (sender, e) =>
            {
                if (WcfClient.HasError(e.Error))
                    action(null, e.Error);
                else
                if (WcfClient.HasNullResult(e.Result))
                    action(null, null);
                else
                    action(e.Result.Articles, null);
            };

            var request = new WebshopGetArticlesRequest
            {
                AppId = App.I.Config.AppId
            };

            request.Hash = DataHelper.PasswordHash(request.AppId.ToString());

            webservice.WebshopGetArticlesAsync(request);
        }

        public static void RecalculateBasket(Action<MobileCMSServiceReference.Basket> action)
        {
            var webservice = WcfClient.Get();

            // Writes into the shared App.Shop basket, so the customer id set here stays on it
            // after the call.
            App.Shop.PrisatorWebshopBasket.CustomerId = App.LocalData.GetString(LocalData.PRISATOR_PERSONID);


            // A missing stored id or an anonymous buyer both cause Guid.Empty text to be sent as
            // the customer id.
            if (string.IsNullOrWhiteSpace(App.Shop.PrisatorWebshopBasket.CustomerId) || App.Shop.PrisatorWebshopBasket.AnonymousPerson != null)
                App.Shop.PrisatorWebshopBasket.CustomerId = System.Guid.Empty.ToString();

            webservice.WebshopRecalculateBasketCompleted += (sender, e) =>
            {
                if (WcfClient.HasError(e.Error) || WcfClient.HasNullResult(e.Result))
                {
                    action(null);
                    return;
                }

                action(e.Result.Basket);
            };

            var request = new WebshopRecalculateBasketRequest { Basket = App.Shop.PrisatorWebshopBasket, AppId = App.I.Config.AppId };

            request.Hash = DataHelper.PasswordHash(request.AppId.ToString());

            webservice.WebshopRecalculateBasketAsync(request);
        }

        /// <summary>
        /// Passes the payment URL from the reply to action, or null on failure. The hash covers the
        /// order id followed by the app id, so order 57 and app 12 give "5712".
        /// </summary>
        public static void StartPayment(int webshopOrderId, string issuerId, string returnUrl, Action<string> action)
        {
            var webservice = WcfClient.Get();

            webservice.WebshopPaymentChargeIdealCompleted += (sender, e) =>
            {
                if (WcfClient.HasError(e.Error) || WcfClient.HasNullResult(e.Result))
                    action(null);
                else
                    action(e.Result.PaymentUrl);
            };

            var request = new WebshopPaymentChargeRequest { InternalWebshopOrderId = webshopOrderId, IssuerId = issuerId, ReturnUrl = returnUrl, AppId = App.I.Config.AppId };

            request.Hash = DataHelper.PasswordHash(request.InternalWebshopOrderId.ToString() + request.AppId);

            webservice.WebshopPaymentChargeIdealAsync(request);
        }

        /// <summary>
        /// The orders of the logged in customer, and the order with the given id
        /// </summary>
        public static void LoadOrders(int? webshopOrderId, Action<ArticleSalesOrder[]> action)
        {
            var webservice = WcfClient.Get();

            webservice.WebshopGetArticleSalesOrdersCompleted += (sender, e) =>
            {
                if (WcfClient.HasError(e.Error) || WcfClient.HasNullResult(e.Result))
                    action(null);
                else
                    action(e.Result.Orders);
            };

            var request = new WebshopGetArticleSalesOrdersRequest
            {
                CustomerId = App.LocalData.GetString(LocalData.PRISATOR_PERSONID),
                InternalWebshopOrderId = webshopOrderId,
                AppId = App.I.Config.AppId
            };

            // CustomerId comes from storage and may be null. C# concatenation treats null as
            // empty, so the hash input is then just the app id.
            request.Hash = DataHelper.PasswordHash(request.CustomerId + request.AppId);

            webservice.WebshopGetArticleSalesOrdersAsync(request);
        }
    }
}
