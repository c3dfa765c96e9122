/*
 * Shows the webshop cart by giving its model the page's resources and navigation, then binding the
 * page to that model.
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
    public partial class CartPage 
    {
        CartModel _model;

        /// <summary>
        /// The base page receives a null model, so the cart model lives only in _model and the
        /// binding context.
        /// </summary>
        public CartPage(AppSection section, CartModel model) : base(section, null)
        {
            InitializeComponent();
            _model = model;
            // Set after InitializeComponent so the XAML resources are loaded before the model
            // holds them.
            _model.Resources = Resources;
            _model.Navigation = Navigation;
            _model.NavbarInitMaxSize = false;
            BindingContext = _model;
        }
    }
}
