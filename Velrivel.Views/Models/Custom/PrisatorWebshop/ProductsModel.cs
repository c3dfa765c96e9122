/*
 * Lists the webshop's products and opens a detail page for a tapped product or the basket page
 * from a command. Reload asks the loader for the articles and then, on the main thread, wraps each
 * one in a ProductItem that carries its own open command. It then sets the empty and failed flags
 * and raises change events so the bound list refreshes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Velrivel.Models;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Pages.Custom.PrisatorWebshop;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Custom.PrisatorWebshop
{
    public class ProductsModel : BaseModel
    {
        public ResourceDictionary Resources { get; set; }

        public List<ProductItem> Items { get; set; }

        public bool HasNoProducts { get; set; }

        public ICommand ToBasketCommand { get; private set; }

        public class ProductItem
        {
            public Article Article { get; set; }
            public string Name => Article.Name;
            /// <summary>
            /// Prices are shown with two decimals, using the current culture's decimal separator,
            /// so 12.5 shows as 12.50.
            /// </summary>
            public string Price => Article.Price.ToString("0.00");
            public ICommand OpenCommand { get; set; }
        }

        public ProductsModel(AppSection section, ResourceDictionary resources)
        {
            Section = section;
            Resources = resources;
            Items = new List<ProductItem>();

            // The basket page gets its own model, built from the same section and resources.
            ToBasketCommand = new Command(async () =>
            {
                await Navigation.PushAsync(new OrderCompletionBasketPage(Section, new OrderCompletionBasketModel(Section, Resources)));
            });
        }

        public void Reload()
        {
            IsLoading = true;

            PrisatorWebshopLoader.LoadProducts((articles, error) =>
            {
                // The loader's callback can come off the main thread, and the bound list must be
                // replaced on it.
                Device.BeginInvokeOnMainThread(() =>
                {
                    // A null article array is treated as empty, so HasNoProducts becomes true
                    // rather than throwing.
                    Items = (articles ?? new Article[0])
                        .Select(a => new ProductItem
                        {
                            Article = a,
                            OpenCommand = new Command(async () => await Navigation.PushAsync(new ProductsDetailPage(Section, new ProductsDetailModel(Section, Resources, a))))
                        })
                        .ToList();
                    HasNoProducts = !Items.Any();
                    // LoadingFailed is set from the error independently of the items, so a failed
                    // load still shows whatever articles came back.
                    LoadingFailed = error != null;

                    // Items and HasNoProducts have plain setters, so their change events are
                    // raised here by hand after both are set.
                    OnPropertyChanged(nameof(Items));
                    OnPropertyChanged(nameof(HasNoProducts));
                    IsLoading = false;
                });
            });
        }
    }
}
