/*
 * Backs the webshop checkout basket screen. Each article line of the shared application basket is
 * wrapped in a BasketItem with quantity commands, and a running total is exposed. Loading goes
 * through PrisatorWebshopLoader.RecalculateBasket, whose callback replaces the shared basket,
 * rebuilds the list and refreshes the total and the proceed button. Quantity edits change the
 * shared ArticleSale objects directly and are only recalculated on the next load, which Proceed
 * triggers before pushing the login page.
 */
using Velrivel.Models;
using Velrivel.Views.Data;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Pages.Custom.PrisatorWebshop;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Custom.PrisatorWebshop
{
    public class OrderCompletionBasketModel : BaseModel
    {
        /// <summary>
        /// Section handed on to the login page and its model when proceeding.
        /// </summary>
        public AppSection _section;

        public ResourceDictionary Resources { get; set; }

        public ObservableCollection<BasketItem> BasketItems { get; set; }

        /// <summary>
        /// The sum of the lines, each its quantity times the article's price
        /// </summary>
        public decimal BasketTotal => BasketItems?.Sum(x => x.Price) ?? 0;
        
        public Command ProceedCommand { get; set; }

        public OrderCompletionBasketModel(AppSection section, ResourceDictionary resources)
        {
            _section = section;
            Resources = resources;

            Init();
        }

        public void Init()
        {
            IsLoading = true;
            
            // Proceed first recalculates the basket and only then pushes the login page, with
            // navigation marshalled onto the main thread from the loader callback. It is enabled
            // only while the shared basket has any items.
            ProceedCommand = new Command(
                (_) =>
                {
                    LoadBasketItems(() =>
                    {
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await Navigation.PushAsync(new OrderCompletionLoginPage(_section, new OrderCompletionLoginModel(_section, Resources)));
                        });
                    });
                },
                (_) => AppLogic.Base.App.Shop.PrisatorWebshopBasket.Items.Any()
            );

            // Both quantity commands must exist before LoadBasketItems runs at the end of Init,
            // because every BasketItem captures them when it is built.
            IncreaseQuantityCommand = new Command<BasketItem>(
                (x) => 
                { 
                    x.Quantity += 1;
                    OnPropertyChanged(nameof(BasketTotal));
                }
            );

            DecreaseQuantityCommand = new Command<BasketItem>(
                async (x) =>
                {
                    // At quantity 3 a tap gives 2. At quantity 1 the user is asked instead whether
                    // to remove the line.
                    if (x.Quantity > 1)
                    {
                        x.Quantity -= 1;
                        OnPropertyChanged(nameof(BasketTotal));
                    }
                    else
                    {
                        IsLoading = true;

                        bool answer = await Application.Current.MainPage.DisplayAlert("Producten verwijderen", "Wilt u dit product verwijderen?", "Verwijderen", "Annuleren");
                        if (answer)
                        {
                            // Removes the line by reference identity with the wrapped ArticleSale,
                            // then reloads so the list, total and proceed state follow the new
                            // basket.
                            AppLogic.Base.App.Shop.PrisatorWebshopBasket.Items = AppLogic.Base.App.Shop.PrisatorWebshopBasket.Items.Where(y => (object)y != (object)x.Article).ToArray();
                            LoadBasketItems();
                        }
                        IsLoading = false;
                    }
                }
            );

            LoadBasketItems();
        }

        Command IncreaseQuantityCommand;
        Command DecreaseQuantityCommand;

        public class BasketItem : BaseModel
        {
            public ArticleSale Article { get; }

            /// <summary>
            /// For quantity 3 at a price of 2.50 this gives 7.50.
            /// </summary>
            public decimal Price
            {
                get
                {
                    return Article.Quantity * Article.Article.Price;
                }
            }

            public System.Windows.Input.ICommand Increase { get; }
            public System.Windows.Input.ICommand Decrease { get; }

            public int Quantity
            {
                get
                {
                    return Article.Quantity;
                }
                set
                {
                    SetQuantity(value);
                }
            }

            public BasketItem(ArticleSale article, System.Windows.Input.ICommand increase, System.Windows.Input.ICommand decrease)
            {
                Article = article;
                Increase = increase;
                Decrease = decrease;
            }

            /// <summary>
            /// Writes straight into the shared basket's ArticleSale. Price is raised too because it
            /// is derived from the quantity.
            /// </summary>
            void SetQuantity(int value)
            {
                Article.Quantity = value;
                
                OnPropertyChanged(nameof(Quantity));
                OnPropertyChanged(nameof(Price));
            }
        }
        
        private void LoadBasketItems(Action doneLoading = null)
        {
            PrisatorWebshopLoader.RecalculateBasket(
                (b) =>
                {
                    // Replaces the shared basket with the recalculated one, so the new BasketItems
                    // wrap its objects.
                    AppLogic.Base.App.Shop.PrisatorWebshopBasket = b;

                    // Only ArticleSale entries are shown. Other item types stay in the basket but
                    // get no line.
                    BasketItems = new ObservableCollection<BasketItem>(
                        AppLogic.Base.App.Shop.PrisatorWebshopBasket.Items
                            .OfType<ArticleSale>()
                            .Select(
                                x => new BasketItem(x, IncreaseQuantityCommand, DecreaseQuantityCommand)
                            )
                    );
                    OnPropertyChanged(nameof(BasketItems));
                    OnPropertyChanged(nameof(BasketTotal));

                    // Re-evaluates whether Proceed is enabled, since the basket may now be empty.
                    ProceedCommand.ChangeCanExecute();

                    // Runs the caller's continuation before the loading flag is cleared.
                    doneLoading?.Invoke();
                    IsLoading = false;
                }
            );
        }
    }
}
