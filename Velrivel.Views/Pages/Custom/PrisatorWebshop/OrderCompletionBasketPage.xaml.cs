/*
 * Shows the order basket using a model supplied by the caller; the constructor gives that model
 * the page's resources and navigation and binds to it.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Helper;
using Velrivel.Views.Models.Custom.PrisatorWebshop;
using MobileCMS_DTO.Objects;
using System;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Pages.Custom.PrisatorWebshop
{
    public partial class OrderCompletionBasketPage : BaseContentPage
    {
        OrderCompletionBasketModel _model;
        public OrderCompletionBasketPage(AppSection section, OrderCompletionBasketModel model):base(section)
        {
            InitializeComponent();

            // The caller's instance is changed in place, so anyone else holding it sees this
            // page's Navigation and Resources.
            _model = model;
            _model.Resources = this.Resources;
            _model.Navigation = this.Navigation;
            _model.NavbarInitMaxSize = false;
            BindingContext = _model;
        }

        private void BasketClicked(object sender, EventArgs e)
        {
        }
    }
}
