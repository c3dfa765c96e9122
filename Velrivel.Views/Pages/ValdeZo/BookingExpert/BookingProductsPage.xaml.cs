/*
 * Shows a booking products page: the constructor gives the model this page's navigation and sets
 * it as the binding context, and any context implementing IHasContentModel receives the page back
 * as its View.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Interfaces.Xamarin;
using Velrivel.Views.Models.ValdeZo.BookingExpert;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.ValdeZo.BookingExpert
{    
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BookingProductsPage : BaseContentPage, IHasContentView
    {
        public BookingProductsPage(AppSection section, BookingProductsModel model) : base(section, model)
        {
            InitializeComponent();

            model.Navigation = Navigation;
            model.NavbarInitMaxSize = false;
            // Setting the context triggers OnBindingContextChanged, which sets model.View to this
            // page.
            BindingContext = model;
        }

        public Pages.Conservative.BottomSheetView SheetView
        {
            get { return Sheet; }
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Other or null contexts get no view.
            if (BindingContext is IHasContentModel contentModel)
                contentModel.View = this;
        }
    }
}
