// The swim school and webshop operations of the CMS replacement, standing in for the swim
// school's pupil tracking (LLVS), its shop's back office and the shop's iDEAL payment provider: the
// families of data/llvs/<AppId>.xml (an account, its persons, their lesson groups with the norms of
// each group's diploma, and their diplomas) and the persons the app registers; the articles of
// data/articles/<AppId>.xml, a basket priced from them, the orders (each valid basket the app had
// validated, numbered in the order they came), the banks of data/issuers/<AppId>.xml and a
// payment's page on this replacement. The provider pays nothing by itself: an order is paid once
// data/payments/<AppId>.xml says so.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using MobileCMSServiceReference;

namespace Velrivel.Cms
{
    public partial class CmsService
    {
        /// <summary>A family's account gives the person id of its first person.</summary>
        public AuthenticateResult1 LLVSAuthenticate(AuthenticateRequest1 request)
        {
            var family = Families(request.AppId).FirstOrDefault(f => string.Equals(f.Username, request.UserName, StringComparison.OrdinalIgnoreCase) && f.Password == request.Password);
            return new AuthenticateResult1 { PersonId = family?.Swimmers.FirstOrDefault()?.Person.Id };
        }

        public LLVSGetFamilyDataResult LLVSGetFamilyData(LLVSGetFamilyDataRequest request)
        {
            var family = Families(request.AppId).FirstOrDefault(f => f.Swimmers.Any(s => s.Person.Id == request.PersonId));
            return new LLVSGetFamilyDataResult { Persons = family?.Swimmers.Select(s => s.Person).ToArray() ?? new Person[0] };
        }

        public LLVSGetPersonOverviewResult LLVSGetPersonOverview(LLVSGetPersonOverviewRequest request)
        {
            var swimmer = Swimmer(request.AppId, request.PersonId);
            return new LLVSGetPersonOverviewResult
            {
                Lessongroups = swimmer?.Lessongroups.Select(g => new LessonGroup { Id = g.Id, Fullname = g.Fullname }).ToArray() ?? new LessonGroup[0],
                Diplomas = swimmer?.Diplomas.ToArray() ?? new SwimmingDiploma[0]
            };
        }

        public LLVSGetPersonLessengroupDetailResult LLVSGetPersonLessengroupDetail(LLVSGetPersonLessengroupDetailRequest request)
        {
            var group = Swimmer(request.AppId, request.PersonId)?.Lessongroups.FirstOrDefault(g => g.Id == request.LessongroupId);
            return new LLVSGetPersonLessengroupDetailResult { Norms = group?.Norms.ToArray() ?? new SwimmingNorm[0] };
        }

        /// <summary>Registers a person with a user name not yet in use; the person's account is a family of one.</summary>
        public WebshopSavePersonResult WebshopSavePerson(WebshopSavePersonRequest request)
        {
            if (string.IsNullOrEmpty(request.Person?.Username) || Families(request.AppId).Any(f => string.Equals(f.Username, request.Person.Username, StringComparison.OrdinalIgnoreCase)))
                return new WebshopSavePersonResult { ErrorMessage = "Deze gebruikersnaam is al in gebruik." };
            _data.Keep("WebshopSavePerson", request);
            return new WebshopSavePersonResult { PersonId = Families(request.AppId).Last().Swimmers[0].Person.Id };
        }

        /// <summary>The stored families, then the persons registered through the app, numbered in the order they came.</summary>
        List<SwimFamilyRecord> Families(int appId)
        {
            var families = _data.Load<SwimFamilyRecord>("llvs", appId);
            int id = 0;
            foreach (var request in _data.ReceivedOf<WebshopSavePersonRequest>())
            {
                id++;
                if (request.AppId != appId)
                    continue;
                request.Person.Id = "registered-" + id;
                families.Add(new SwimFamilyRecord { Username = request.Person.Username, Password = request.Person.Password, Swimmers = { new SwimmerRecord { Person = request.Person } } });
            }
            return families;
        }

        SwimmerRecord Swimmer(int appId, string personId) =>
            Families(appId).SelectMany(f => f.Swimmers).FirstOrDefault(s => s.Person.Id == personId);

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

    /// <summary>A family of the swim school (data/llvs): its account and its persons.</summary>
    public class SwimFamilyRecord
    {
        public string Username { get; set; }
        public string Password { get; set; }
        [XmlArrayItem("Swimmer")] public List<SwimmerRecord> Swimmers { get; set; } = new List<SwimmerRecord>();
    }

    /// <summary>A person of a family with the lesson groups the person follows and the diplomas reached.</summary>
    public class SwimmerRecord
    {
        public Person Person { get; set; }
        [XmlArrayItem("Lessongroup")] public List<LessongroupRecord> Lessongroups { get; set; } = new List<LessongroupRecord>();
        [XmlArrayItem("Diploma")] public List<SwimmingDiploma> Diplomas { get; set; } = new List<SwimmingDiploma>();
    }

    /// <summary>A lesson group with the norms of its diploma, reached by the person or not.</summary>
    public class LessongroupRecord
    {
        [XmlAttribute] public string Id { get; set; }
        [XmlAttribute] public string Fullname { get; set; }
        [XmlElement("Norm")] public List<SwimmingNorm> Norms { get; set; } = new List<SwimmingNorm>();
    }
}
