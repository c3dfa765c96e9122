// The webshop operations of the CMS replacement, standing in for the shop's back office and its
// iDEAL payment provider: the articles of data/articles/<AppId>.xml, a basket priced from them, the
// orders (each valid basket the app had validated, numbered in the order they came), the banks of
// data/issuers/<AppId>.xml and a payment's page on this replacement. The provider pays nothing by
// itself: an order is paid once data/payments/<AppId>.xml says so.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using MobileCMSServiceReference;

namespace Velrivel.Cms
{
    public partial class CmsService
    {
        public WebshopGetArticlesResult WebshopGetArticles(WebshopGetArticlesRequest request)
        {
            return new WebshopGetArticlesResult { Articles = _data.Load<Article>("articles", request.AppId).ToArray() };
        }

        /// <summary>The basket priced from the stored articles: an article line at the article's price, the total the sum of the lines.</summary>
        public WebshopRecalculateBasketResult WebshopRecalculateBasket(WebshopRecalculateBasketRequest request)
        {
            var basket = Priced(request.AppId, request.Basket);
            return new WebshopRecalculateBasketResult { Basket = basket };
        }

        /// <summary>A basket with lines is an order, kept; an empty one is refused.</summary>
        public WebshopValidateBasketResult WebshopValidateBasket(WebshopValidateBasketRequest request)
        {
            if (request.Basket?.Items == null || request.Basket.Items.Length == 0)
                return new WebshopValidateBasketResult { ValidateBasketResult = new ValidateBasketResult { Message = "De winkelmand is leeg." } };
            _data.Keep("WebshopValidateBasket", request);
            return new WebshopValidateBasketResult { InternalWebshopOrderId = Orders(request.AppId).Last().Id, ValidateBasketResult = new ValidateBasketResult { IsValid = true } };
        }

        public PaymentIssuersResult PaymentGetIssuersIdeal(PaymentIssuersRequest request)
        {
            return new PaymentIssuersResult { Issuers = _data.Load<Issuer>("issuers", request.AppId).ToArray() };
        }

        /// <summary>Starts the payment of an order at the chosen bank: its page is an address on this replacement, which a browser is sent to.</summary>
        public WebshopPaymentChargeResult WebshopPaymentChargeIdeal(WebshopPaymentChargeRequest request)
        {
            if (!Orders(request.AppId).Any(o => o.Id == request.InternalWebshopOrderId))
                return new WebshopPaymentChargeResult();
            _data.Keep("WebshopPaymentChargeIdeal", request);
            return new WebshopPaymentChargeResult { PaymentUrl = _data.BaseUrl + "/ideal/" + request.InternalWebshopOrderId + "?issuer=" + Uri.EscapeDataString(request.IssuerId ?? "") };
        }

        /// <summary>The orders of a (not anonymous) customer and the one asked for, each with its total and whether it is paid.</summary>
        public WebshopGetArticleSalesOrdersResult WebshopGetArticleSalesOrders(WebshopGetArticleSalesOrdersRequest request)
        {
            var paid = _data.Load<PaymentRecord>("payments", request.AppId).Where(p => p.Paid).Select(p => p.OrderId).ToList();
            bool customer = !string.IsNullOrEmpty(request.CustomerId) && request.CustomerId != Guid.Empty.ToString();
            return new WebshopGetArticleSalesOrdersResult { Orders = Orders(request.AppId)
                .Where(o => o.Id == request.InternalWebshopOrderId || (customer && o.Basket.CustomerId == request.CustomerId))
                .Select(o => new ArticleSalesOrder { InternalWebshopOrderId = o.Id, Price = Priced(request.AppId, o.Basket).Price, IsPaid = paid.Contains(o.Id) })
                .ToArray() };
        }

        /// <summary>The app's orders: the baskets it had validated, numbered over all apps in the order they came.</summary>
        IEnumerable<(int Id, Basket Basket)> Orders(int appId)
        {
            int id = 0;
            foreach (var request in _data.ReceivedOf<WebshopValidateBasketRequest>())
            {
                id++;
                if (request.AppId == appId)
                    yield return (id, request.Basket);
            }
        }

        Basket Priced(int appId, Basket basket)
        {
            basket ??= new Basket();
            basket.Items ??= new BasketItem[0];
            var articles = _data.Load<Article>("articles", appId);
            foreach (var sale in basket.Items.OfType<ArticleSale>())
            {
                sale.Article = articles.FirstOrDefault(a => a.Name == sale.Article?.Name) ?? sale.Article;
                sale.UnitPrice = sale.Article?.Price ?? 0;
            }
            basket.Price = basket.Items.Sum(i => i is ArticleSale ? i.UnitPrice * i.Quantity : i.UnitPrice);
            return basket;
        }
    }

    /// <summary>The payment provider's word on an order (data/payments): paid or not.</summary>
    public class PaymentRecord
    {
        [XmlAttribute] public int OrderId { get; set; }
        [XmlAttribute] public bool Paid { get; set; }
    }
}
