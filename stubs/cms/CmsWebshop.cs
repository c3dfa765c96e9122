// The webshop operations of the CMS replacement, standing in for the shop's back office: the
// articles of data/articles/<AppId>.xml, a basket priced from them.
using System.Linq;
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
}
