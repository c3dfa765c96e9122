/*
 * Lets the user filter a list by category: it lists the categories of the section, and a tap sets
 * the list model's category filter and goes back to the list. "Alle" clears the filter.
 */
using System.Collections;
using System.Collections.Generic;
using MobileCMS_DTO;
using MobileCMS_DTO.GenericObjects;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Velrivel.Models;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Helper;
using Velrivel.Views.Logic;

namespace Velrivel.Views
{
    public class FilterPage : ContentPage
    {
        /// <summary>
        /// Model of the list page below; a tap writes its category filter here.
        /// </summary>
        readonly BaseModel _model;
        readonly ListView _listView;

        public FilterPage(AppSection section, BaseModel model)
        {
            _model = model;

            Title = TranslationDictionary.Translation["generic_filter"];
            BackgroundColor = model.Color3;

            _listView = new ListView
            {
                ItemTemplate = new DataTemplate(() =>
                {
                    var cell = new TextCell();
                    cell.SetBinding(TextCell.TextProperty, "Name");
                    return cell;
                })
            };
            _listView.ItemTapped += OnItemTapped;

            Content = _listView;

            // Event sections ask for event categories and every other section for general
            // categories; the callback fills the list when the items arrive.
            ContribItemLoader.GetContribItems(new CategoryData(section.SectionType == ContentType.Event ? ContentType.EventCategory : ContentType.Category), section.Id, section, (IList items) =>
            {
                // The first entry stands for no filter. With null items the list holds only this
                // entry, and any item that is not a Category is skipped.
                var categories = new List<Category> { new Category { Name = "Alle" } };
                if (items != null)
                {
                    foreach (var item in items)
                    {
                        if (item is Category category)
                            categories.Add(category);
                    }
                }

                // The load callback may run off the UI thread, so ItemsSource is set on the main
                // thread.
                Device.BeginInvokeOnMainThread(() => _listView.ItemsSource = categories);
            }, true);
        }

        async void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var category = e.Item as Category;
            if (category == null)
                return;

            // Settings are created on first use so that a model without filter state can still
            // take one.
            if (_model.FilterSettings == null)
                _model.FilterSettings = new FilterSettings();

            // A ContribId of 0, as the first entry is expected to have, stores null and clears the
            // filter; any other category becomes the filter.
            _model.FilterSettings.CategoryFilter = category.ContribId == 0 ? null : category;

            // Returns to the page below with the filter already stored.
            await Navigation.PopAsync();
        }
    }
}
