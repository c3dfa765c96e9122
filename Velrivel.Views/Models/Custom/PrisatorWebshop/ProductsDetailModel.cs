/*
 * Shows a single product and lets the user pick a quantity and add it to the shared shop basket,
 * then returns to the previous page. The basket's item array is rebuilt on each add: a line for
 * the same product name has its quantity raised, and otherwise a new line is appended.
 */
using System.Linq;
using System.Windows.Input;
using Velrivel.AppLogic.Base;
using Velrivel.Models;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Custom.PrisatorWebshop
{
    public class ProductsDetailModel : BaseModel
    {
        private int _quantity = 1;

        public ResourceDictionary Resources { get; set; }

        public Article Product { get; }

        public string Price => Product.Price.ToString("0.00");

        public int Quantity
        {
            get { return _quantity; }
            set
            {
                // The quantity never drops below 1, so Decrease at 1 leaves it at 1.
                _quantity = value < 1 ? 1 : value;
                OnPropertyChanged(nameof(Quantity));
            }
        }

        public ICommand IncreaseCommand { get; }
        public ICommand DecreaseCommand { get; }
        public ICommand AddToBasketCommand { get; }

        public ProductsDetailModel(AppSection section, ResourceDictionary resources, Article product)
        {
            Section = section;
            Resources = resources;
            Product = product;
            NavTitle = product.Name;

            IncreaseCommand = new Command(() => Quantity += 1);
            DecreaseCommand = new Command(() => Quantity -= 1);
            AddToBasketCommand = new Command(async () =>
            {
                AddToBasket();
                // The page closes only after the basket has been updated.
                await Navigation.PopAsync();
            });
        }

        private void AddToBasket()
        {
            var basket = App.Shop.PrisatorWebshopBasket;
            // A null basket is treated as empty. Basket items that are not ArticleSale lines are
            // kept unchanged.
            var items = (basket.Items ?? new BasketItem[0]).ToList();

            // Lines are matched by article name. For example, a basket holding 2 of a product plus
            // a chosen quantity of 3 leaves one line with 5.
            var line = items.OfType<ArticleSale>().FirstOrDefault(x => x.Article != null && x.Article.Name == Product.Name);
            if (line != null)
                line.Quantity += Quantity;
            else
                items.Add(new ArticleSale { Article = Product, Quantity = Quantity, UnitPrice = Product.Price });

            // The rebuilt array replaces the old one, because the basket holds an array that
            // cannot grow in place.
            basket.Items = items.ToArray();
        }
    }
}
