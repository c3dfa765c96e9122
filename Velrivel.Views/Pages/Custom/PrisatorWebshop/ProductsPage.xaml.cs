/*
 * Lists webshop products. The constructor creates and binds a products model and adds a toolbar
 * item that runs its basket command. The model reloads each time the page appears.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Views.Base;
using Velrivel.Views.Helper;
using Velrivel.Views.Models.Custom.PrisatorWebshop;
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Pages.Custom.PrisatorWebshop
{
    public partial class ProductsPage : BaseContentPage
    {
        private ProductsModel _model;

        public ProductsPage(AppSection section):base(section)
        {
            InitializeComponent();

            _model = new ProductsModel(section, Resources);

            _model.Resources = this.Resources;
            _model.Section = section;
            _model.Navigation = this.Navigation;
            _model.NavbarInitMaxSize = false;
            BindingContext = _model;

            var toolbarItems = ToolbarItems;


            toolbarItems.Add(new ToolbarItem
            {
                Text = "Winkelmand",
                Command = _model.ToBasketCommand
            });
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Reloads on every appearance, so the list is refreshed when the user returns from
            // another page, such as the basket.
            _model.Reload();
        }

        /// <summary>
        /// Clearing the selection removes the highlight and lets the same row raise ItemSelected
        /// again on the next tap.
        /// </summary>
        private void ExListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            (sender as Controls.ExListView).SelectedItem = null;
        }
    }
}
