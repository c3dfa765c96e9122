/*
 * Lists the swimmers from the start data loader as items titled with their full names. _persons
 * keeps the loaded array because a selected item carries only the id in Val1. ItemSelected maps
 * that id back to the full Person before opening the person detail page. Until LoadContent has
 * filled _persons, a selection does nothing.
 */
using System;
using System.Linq;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Objects;
using Velrivel.Views.Pages.Detail.Swim;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Swim
{
    /// <summary>
    /// The swimmers of the logged in family
    /// </summary>
    public class SwimLLVSStartModel : ContentItemsModel
    {
        /// <summary>
        /// The last loaded swimmers; ItemSelected looks them up by id.
        /// </summary>
        private Person[] _persons;

        public SwimLLVSStartModel(AppSection section) : base(section)
        {
        }

        public override async void LoadContent()
        {
            IsLoading = true;
            // The template is set only once, so repeated LoadContent calls keep the existing one.
            if (ItemTemplate == null)
            {
                ItemTemplate = (DataTemplate)Resources["SimpleItemTemplate1"];
                OnPropertyChanged(nameof(ItemTemplate));
            }

            try
            {
                // Stored before the empty check, so an empty result also replaces an earlier list.
                _persons = await SwimLLVSLoader.LoadStartData();
                if (_persons == null || _persons.Length == 0)
                {
                    SetNoData();
                    return;
                }

                AllItems = _persons.Select(x => new ContentItem
                {
                    Title = string.Join(" ", new[] { x.FirstName, x.MiddleName, x.LastName }.Where(n => !string.IsNullOrEmpty(n))),
                    Val1 = x.Id
                }).ToList();
                Items = AllItems;
                OnPropertyChanged(nameof(Items));
                IsLoading = false;
            }
            catch (Exception)
            {
                LoadingFailed = true;
                SetNoData();
            }
        }

        public override void ItemSelected(object item)
        {
            var contentItem = item as ContentItem;
            // If the list was not loaded or no swimmer has that id, person is null and nothing
            // happens.
            var person = _persons?.FirstOrDefault(x => x.Id == contentItem?.Val1);
            if (person == null)
                return;

            Navigation.PushAsync(new SwimLLVSPersonDetailPage(Section, new SwimLLVSPersonDetailModel(Section, person)));
        }
    }
}
