/*
 * Builds the page from XAML, gives the model this page's Navigation and turns off
 * NavbarInitMaxSize, then binds it. Whenever the binding context changes, a model that implements
 * IHasContentModel gets this page as its View. SheetView exposes the XAML element Sheet.
 */
using Velrivel.Views.Base;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.ValdeZo.BookingExpert
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BookingOverviewPage : BaseContentPage, Interfaces.Xamarin.IHasContentView
    {
        public BookingOverviewPage(AppSection section, Models.ValdeZo.BookingExpert.BookingOverviewModel model) : base(section, model)
        {
            InitializeComponent();
            model.Navigation = Navigation;
            model.NavbarInitMaxSize = false;
            // Binding comes last, so OnBindingContextChanged sees a model that already holds
            // Navigation.
            BindingContext = model;
        }

        public Pages.Conservative.BottomSheetView SheetView => Sheet;

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Any other binding context is left alone.
            if (BindingContext is Interfaces.Xamarin.IHasContentModel model) model.View = this;
        }
    }
}
