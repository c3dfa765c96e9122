/*
 * Shows content items in a MAUI list. The constructor gives the shared model this page's
 * navigation and resources and makes it the binding context, so a tapped item is passed to the
 * model's ItemSelected.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models;

using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.List
{
    public partial class StickyCollectionsPage : BaseContentPage
    {
        ContentItemsModel _model;
        public StickyCollectionsPage(AppSection section, ContentItemsModel model) : base(section, model)
        {
            InitializeComponent();

            _model = model;

            _model.NavbarInitMaxSize = false;
            // The model needs this page's Navigation, so it must be set before any item can be
            // tapped.
            _model.Navigation = Navigation; 
            _model.Resources = Resources;
            this.Model = _model;
            this.BindingContext = _model;
        }
        
        void listView_ItemTapped(System.Object sender, Microsoft.Maui.Controls.ItemTappedEventArgs e)
        {
            try
            {
                _model.ItemSelected(e.Item);
                // Clears the highlight, and the catch clears it too, even if ItemSelected throws.
                listView.SelectedItem = null;
            }
            catch (Exception ex)
            {
                // Errors only go to debug output and are not rethrown.
                System.Diagnostics.Debug.WriteLine(ex);
                listView.SelectedItem = null;
            }
        }

        
    }
}
