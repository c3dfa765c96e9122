/*
 * Shows a section's content items in a two-column collection view bound to the given
 * ContentItemsModel. Content loads on each appearance unless the page reappears after a selection
 * opened another page. A selection is cleared at once and then, unless it is the no-data
 * placeholder, handed to the model.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Objects;
using Microsoft.Maui.Controls;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views
{
    /// <summary>
    /// Shows the content items of a section in two columns
    /// </summary>
    public partial class MasonryListPage : BaseContentPage
    {
        ContentItemsModel _model;

        public MasonryListPage(AppSection section, ContentItemsModel model) : base(section, model)
        {
            InitializeComponent();

            _model = model;
            _model.NavbarInitMaxSize = false;
            _model.Navigation = Navigation;
            _model.Resources = Resources;
            BindingContext = _model;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (!IsBackNavigation)
                _model.LoadContent();
            IsBackNavigation = false;
        }

        void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var item = e.CurrentSelection.Count > 0 ? e.CurrentSelection[0] : null;
            if (item == null)
                return;

            // Clearing raises this handler again with an empty selection, which the null check
            // above ends. It also lets the same item be picked twice in a row.
            collectionView.SelectedItem = null;
            if (item is ContentItem contentItem && contentItem.IsNoDataItem)
                return;

            IsBackNavigation = true;
            _model.ItemSelected(item);
        }
    }
}
