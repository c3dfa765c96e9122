/*
 * View model for a section page of linked items. LoadDataAsync fetches the section's content
 * items, keeps only the ContentItem entries, and raises change for the list and the empty flag.
 * OpenCommand turns an item's Link1 into a URI and hands it to the system launcher.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Velrivel.Models;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Objects;

using MobileCMS_DTO.Objects;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Content
{
    /// <summary>
    /// A page of the section's items, each with its text and a button that opens the item's link
    /// (a web page, mail address or phone number).
    /// </summary>
    public class ButtonModel : BaseModel
    {
        public List<ContentItem> Items { get; private set; } = new List<ContentItem>();

        /// <summary>
        /// True only after loading ends with no items, so the empty text is not shown while
        /// loading.
        /// </summary>
        public bool IsEmpty => !IsLoading && Items.Count == 0;

        public string EmptyText => Translation["generic_nodata"];

        public Command<ContentItem> OpenCommand { get; }

        public ButtonModel(AppSection section)
        {
            Section = section;
            NavTitle = section.Name;

            OpenCommand = new Command<ContentItem>(async item => await OpenAsync(item));
        }

        public async Task LoadDataAsync()
        {
            IsLoading = true;

            IList items = await ContentItemLoader.GetContentItemsAsync(null, Section);

            // A null result gives an empty list, so Items is never null.
            Items = items?.OfType<ContentItem>().ToList() ?? new List<ContentItem>();

            IsLoading = false;

            OnPropertyChanged(nameof(Items));
            OnPropertyChanged(nameof(IsEmpty));
        }

        async Task OpenAsync(ContentItem item)
        {
            if (item == null || string.IsNullOrWhiteSpace(item.Link1))
                return;

            var link = item.Link1.Trim();

            if (link.Contains("@") && !link.Contains("://") && !link.StartsWith("mailto:"))
                link = "mailto:" + link;
            else if (!link.Contains(":"))
                link = "http://" + link;

            // A malformed URI or a failed launch is written to the debug output and shown as an
            // error alert.
            try
            {
                await Launcher.OpenAsync(new Uri(link));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex);
                await Application.Current.MainPage.DisplayAlert(Translation["generic_error"], Translation["pi_error_data"], Translation["generic_ok"]);
            }
        }
    }
}
