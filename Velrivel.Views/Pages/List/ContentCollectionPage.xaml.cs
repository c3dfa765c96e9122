/*
 * Shows a section's content items in a searchable list and passes the page's lifecycle and list
 * events on to a ContentItemsModel. The constructor binds the page and list to the model, and
 * later handlers use the cast reference in _model. OnAppearing loads content unless OnItemTapped
 * has just set IsBackNavigation, so returning from an opened item keeps the current list. Search
 * text filters the items, and clearing it restores them.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Models;
using Velrivel.Views.Base;
using Velrivel.Views.Models.Content;
using Velrivel.Views.Logic;

using Velrivel.Views.Objects;

using Microsoft.Maui.Controls;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.List
{
    public partial class ContentCollectionPage : BaseContentPage
    {
        private ListPageSettings listPageSettings;
        public ContentCollectionPage(AppSection section, BaseModel model) : base(section, model)
        {
            InitializeComponent();
            Section = section;
            listPageSettings = new ListPageSettings(section);
            model.NavbarInitMaxSize = true;
            Model = model;
            listView.BindingContext = Model;
            BindingContext = Model;
            _model = (ContentItemsModel)model;
            _model.Resources = App.I.Resources;
            // The add-content option turns on only when all four checks pass: settings and model
            // both allow it, the model is a ClassboardItemsModel, and the section requires login.
            if (listPageSettings.ShowAddContent && _model.ShowAddContent && model is ClassboardItemsModel && Section.LoginRequired)
            {
                _model.HasAddContent = true;
            }
            ControlTemplateSettings viewSettings = ControlTemplateFactory.Get(false, false);
            NavScrollLogic.Init(model, viewSettings); 

        }
        /// <summary>
        /// This holds the same object as Model, cast once in the constructor; the cast throws if
        /// the model is not a ContentItemsModel.
        /// </summary>
        ContentItemsModel _model;
        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (!IsBackNavigation && _model != null)
            {
                _model.LoadContent();
            }
            // The flag is cleared after every appearance, so only the first return after a tap
            // skips the reload.
            IsBackNavigation = false;
        }
        void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // A no-data placeholder only clears the selection and leaves IsBackNavigation unset.
            if (e.Item is ContentItem ci && ci.IsNoDataItem)
            {
                listView.SelectedItem = null;
                return;
            }
            IsBackNavigation = true;

     
            if (_model != null)
            {
                _model.ItemSelected(e.Item);
            }
            // Clearing the selection lets the same row be tapped again.
            listView.SelectedItem = null;
        }

        void Handle_SearchButtonPressed(System.Object sender, System.EventArgs e)
        {
            (sender as SearchBar).Unfocus();
        }


        void Handle_Unfocused(System.Object sender, Microsoft.Maui.Controls.FocusEventArgs e)
        {
            if (_model != null)
            {
                _model.SortData();
            }
        }
        void Handle_TextChanged(object sender, TextChangedEventArgs e)
        {

            var searchBar = (sender as SearchBar);

            // Empty text, such as after the search bar is cleared, restores all items and moves
            // focus from the search bar to the list.
            if (string.IsNullOrEmpty(e.NewTextValue))
            {
                if (Model is ContentItemsModel)
                {
                    (Model as ContentItemsModel).ResetItems();
                }
                listView.Focus();
                searchBar.Unfocus();
            }
            else
            {
                if (Model is ContentItemsModel)
                {
                    (Model as ContentItemsModel).Search(e.NewTextValue);
                }
            }
        }

        void listView_ItemAppearing(System.Object sender, ItemVisibilityEventArgs e)
        {
            if (_model is ClassboardItemsModel)
            {
                // Each row that scrolls into view queues its index, and when the last item appears
                // the remaining queued items are sent.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await (_model as ClassboardItemsModel).AddToQueue(e.ItemIndex);
                    if (e.Item == _model.Items[_model.Items.Count-1])
                    {
                        await (_model as ClassboardItemsModel).SendLastItems();
                    }

                });
  
            }
        }
    }
}
