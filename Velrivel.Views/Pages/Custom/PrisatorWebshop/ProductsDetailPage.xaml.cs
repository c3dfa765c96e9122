/*
 * Shows a webshop product detail view by handing its model the page's resources and navigation,
 * then binding the page to that model.
 */
using Velrivel.Views.Controls;
using Velrivel.Views.Helper;
using Velrivel.Views.Models;
using Velrivel.Views.Models.Custom.PrisatorWebshop;
using Velrivel.Views.Pages.Base;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Custom.PrisatorWebshop
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductsDetailPage
    {
        ProductsDetailModel _model;

        /// <summary>
        /// The base page gets a null model, so this page keeps its own reference in _model.
        /// </summary>
        public ProductsDetailPage(AppSection section, ProductsDetailModel model) : base(section, null)
        {
            InitializeComponent();
            _model = model;
            // Runs after InitializeComponent so the resources defined in XAML already exist when
            // the model takes them.
            _model.Resources = Resources;
            _model.Navigation = Navigation;
            BindingContext = _model;
            _model.NavbarInitMaxSize = false;
        }
    }
}
