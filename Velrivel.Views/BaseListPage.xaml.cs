/*
 * Shows an ItemsModel as a refreshable list. The constructor makes the model the page's binding
 * context and gives it the page's Navigation. Data loads each time the page appears. Taps are
 * passed to the model, and the row is then deselected.
 */
using Velrivel.Models;
using Velrivel.Views.Base;
using Velrivel.Views.Controls;
using Velrivel.Views.Logic;
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Velrivel.AppLogic.Base;
using System.Linq.Expressions;
using Velrivel.AppLogic;
using Microsoft.Maui.Controls.Internals;

namespace Velrivel.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BaseListPage : BaseContentPage
    {
        ItemsModel _model;
        public BaseListPage(ItemsModel model) : base(new MobileCMS_DTO.Objects.AppSection() , null)
        {
            InitializeComponent();
            _model = model;
            _model.NavbarInitMaxSize = false;
            // Hands the page's navigation stack to the model, since the model has no other way to
            // reach it.
            _model.Navigation = Navigation;
            Model = _model;
            BindingContext = _model;
            var settings = ControlTemplateFactory.Get(false, false);
            // Pull-to-refresh calls UpdateData; the base version only clears IsLoading.
            listView.RefreshCommand = new Command(_model.UpdateData);
            
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
           // Runs on every appearance, including a return from another page, so the list reloads
           // each time.
           _model.LoadData();
        }
        void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            _model.ItemSelected(e.Item);
            try
            {
                // Clears the highlight so the same row can be tapped again.
                listView.SelectedItem = null;
            }
            catch (Exception)
            {
            }
        }
    }
}
