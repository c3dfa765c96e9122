/*
 * On its first appearance this page turns the filter model's chosen values into category filters,
 * asks ContentItemLoader for the matching items and shows them. A spinner runs until the answer
 * comes. Tapping a row opens that item's detail page from PageFactory.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using MobileCMSServiceReference;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Legacy.Models;
using Velrivel.Views.Logic;
using Velrivel.Views.Objects;

namespace Velrivel.Forms
{
    /// <summary>
    /// Lists the content items of the section that match the values chosen in the filter model.
    /// </summary>
    public class GenericListViewPage : CContentPage
    {
        private readonly FilterModel Model;
        private readonly ListView listView;
        private readonly ActivityIndicator indicator;

        public GenericListViewPage(AppSection section, FilterModel model) : base(section)
        {
            Model = model;

            listView = new ListView
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                ItemTemplate = new DataTemplate(() =>
                {
                    var cell = new TextCell();
                    cell.SetBinding(TextCell.TextProperty, "Title");
                    cell.SetBinding(TextCell.DetailProperty, "SubTitle");
                    return cell;
                })
            };
            listView.ItemSelected += OnItemSelected;

            indicator = new ActivityIndicator { IsRunning = true, IsVisible = true };

            Content = new StackLayout { Children = { indicator, listView } };
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The list loads only once, so returning from a detail page keeps the loaded list.
            if (listView.ItemsSource != null) return;

            // Sections with index -1 have no choice and add no filter. Each chosen section adds a
            // filter with its single category id and the model's content type, so three sections
            // with two chosen give two filters.
            var filters = Model.FilterSections
                .Where(s => s.SelectedValueIndex != -1)
                .Select(s => new GetContentItemsRequest.CategoryFilterData
                {
                    Categories = new[] { s.SelectedValue.Id },
                    ContentType = (int)Model.ContentType
                })
                .ToList();

            ContentItemLoader.GetContentItems(filters, Section, (IList list) =>
            {
                indicator.IsRunning = false;
                indicator.IsVisible = false;
                // A null result shows an empty list rather than leaving ItemsSource unset, so the
                // page does not load again on its next appearance.
                listView.ItemsSource = list ?? new List<ContentItem>();
            });
        }

        void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var item = e.SelectedItem as ContentItem;
            if (item == null) return;

            Navigation.PushAsync(PageFactory.GetDetailPage(Section, item));
            // Clearing the selection lets the same row open again. The ItemSelected event this
            // raises carries null and is ignored above.
            listView.SelectedItem = null;
        }
    }
}
