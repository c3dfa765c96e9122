/*
 * Menu page whose MenuModel is built from the page resources and given its Navigation. The model
 * is also stored in the base _menuModel field, and taps go to the model.
 */
using Microsoft.Maui.Controls;
using Velrivel.Views.Models;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Base;
using Velrivel.Models;
using MobileCMSServiceReference;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.Menu
{
    public partial class SimpleMenu : BaseMenuPage
    {
        MenuModel _model;

		public SimpleMenu()
        {
            InitializeComponent();

            _model = new MenuModel(this.Resources);
            _model.Navigation = this.Navigation;
            _menuModel = _model;
            BindingContext = _model;

            image.Source = LocalImage.GetMenuIcon("board1", false);
        }

        void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            _model.OnItemTapped(e.Item);
            // The selection is cleared after the model handles the tap.
            listView.SelectedItem = null;
        }
    }
}
