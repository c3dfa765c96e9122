/*
 * Shows a section's content items in a list bound to a ContentItemsModel. Content loads on each
 * forward appearance but not when returning from a tapped item. Search bar edits call Search or
 * ResetItems on the model, and losing focus calls SortData. For a ClassboardItemsModel, each
 * appearing row is queued by index, and the last row triggers SendLastItems.
 */
using Microsoft.Maui.Controls;
using Velrivel.Views.Logic;
using Velrivel.Views.Base;
using MobileCMS_DTO.Objects;
using Velrivel.Views.Objects;
using Velrivel.Views.Models.Content;
using Velrivel.AppLogic.Base;
using MobileCMS_DTO;
using Microsoft.Maui.Layouts;
using Velrivel.Models;

namespace Velrivel.Views.Pages.List;

public partial class ContentCollectionPageAndroid : BaseContentPage
{
    ListPageSettings listPageSettings;
    ContentItemsModel _model;

    /// <summary>
    /// The model must be a ContentItemsModel, because the cast below throws InvalidCastException
    /// for any other type.
    /// </summary>
    public ContentCollectionPageAndroid(AppSection section, BaseModel model) : base(section, model)
    {
        InitializeComponent();
        Section = section;
        listPageSettings = new ListPageSettings(section);

        model.NavbarInitMaxSize = true;

        Model = model;

        listView.BindingContext = Model;
        this.BindingContext = Model;

        _model = (ContentItemsModel)model;

        _model.Resources = App.I.Resources;

        // HasAddContent is set only when the section settings and the model both allow adding, the
        // model is a ClassboardItemsModel, and the section requires login; otherwise it keeps its
        // current value.
        if (listPageSettings.ShowAddContent && _model.ShowAddContent)
        {

            if (model is ClassboardItemsModel)
            {
                if(Section.LoginRequired)
                    _model.HasAddContent = true;
            }
        }

        ControlTemplateSettings settings = ControlTemplateFactory.Get(false, false);

        NavScrollLogic.Init(model, settings);
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        if (!IsBackNavigation)
        {
            if (_model != null)
            {
                _model.LoadContent();
            }
        }

        // OnItemTapped sets this flag before navigating, so the return trip skips LoadContent;
        // resetting it here lets the next appearance reload.
        IsBackNavigation = false;


    }

    void OnItemTapped(object sender, ItemTappedEventArgs e)
    {
        ContentItem item = e.Item as ContentItem;
        // Placeholder no-data rows only clear the selection and never reach ItemSelected.
        if (item != null && item.IsNoDataItem)
        {
            listView.SelectedItem = null;

            return;
        }

        IsBackNavigation = true;

        if (_model != null)
        {
            _model.ItemSelected(e.Item);
        }

        listView.SelectedItem = null;
    }


    void Handle_SearchButtonPressed(object sender, EventArgs e)
    {
        (sender as SearchBar).Unfocus();
    }

    void Handle_Unfocused(object sender, Microsoft.Maui.Controls.FocusEventArgs e)
    {
        if (_model != null)
        {
            _model.SortData();
        }
    }

    void Handle_TextChanged(object sender, Microsoft.Maui.Controls.TextChangedEventArgs e)
    {
        // Emptying the text restores the full item list and moves focus off the search bar.
        if (string.IsNullOrEmpty(e.NewTextValue))
        {
            if (Model is ContentItemsModel)
            {
                (Model as ContentItemsModel).ResetItems();
            }
            listView.Focus();
            (sender as SearchBar).Unfocus();
        }
        else
        {
            if (Model is ContentItemsModel)
            {
                (Model as ContentItemsModel).Search(e.NewTextValue);
            }
        }
    }

    private async void listView_ItemAppearing(object sender, ItemVisibilityEventArgs e)
    {
        if (_model is ClassboardItemsModel)
        {
            Device.BeginInvokeOnMainThread((async () =>
            {
                await (_model as ClassboardItemsModel).AddToQueue(e.ItemIndex);

                // The row is compared by reference with the current last entry of Items.
                if (e.Item == _model.Items[_model.Items.Count - 1])
                {
                    await (_model as ClassboardItemsModel).SendLastItems();
                }
            }));
        }
    }
}
