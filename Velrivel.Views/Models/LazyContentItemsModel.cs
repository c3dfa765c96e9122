/*
 * Loads a section's content items backwards in time, one 30-day window per call, and appends each
 * batch to an observable list exposed as Items. LoadContent and LoadContentAsync set IsLoading,
 * get an item template for the section if none is set yet, and then fetch the first window through
 * LoadNextContent. Later calls to LoadNextContent fetch older windows. A flag blocks overlapping
 * loads, and windows with no items are skipped.
 */
using Velrivel.AppLogic.Base;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Objects;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models
{
    public abstract class LazyContentItemsModel : ContentItemsModel
    {
        /// <summary>
        /// Each Add raises a change notification, so bound lists grow as each item is appended.
        /// </summary>
        private readonly ObservableCollection<ContentItem> items;
        public override IEnumerable<ContentItem> Items => items;


        public LazyContentItemsModel(AppSection section) : base(section)
        {
            this.Section = section;

            items = new ObservableCollection<ContentItem>();
            currentOffset = DateTimeOffset.Now;
        }

        /// <summary>
        /// Because this is async void, the caller cannot await the load.
        /// </summary>
        public override async void LoadContent()
        {
            await LoadContentAsync();
        }

        public async Task LoadContentAsync()
        {
            IsLoading = true;
            if (this.ItemTemplate == null)
            {
                ItemTemplate = TemplateFactory.Get(Section, App.I.Resources);
            }
            await LoadNextContent();
            IsLoading = false;
        }

        public abstract override void ItemSelected(object item);

        DateTimeOffset currentOffset;
        bool IsLoadingContent;
        public async Task LoadNextContent()
        {
            // The lock covers only the check-and-set of the flag; the flag is cleared later
            // outside the lock.
            lock (this)
            {
                if (IsLoadingContent)
                    return;
                IsLoadingContent = true;
            }

            var diff = DateTime.Now.Subtract(currentOffset.DateTime);
            // Start of window n sits 30·(n−1) days back before moving, so call 13 (360 days) still
            // loads and call 14 (390) stops; at most 13 windows.
            if (diff.TotalDays > 365)
                return;

            currentOffset = currentOffset.Subtract(TimeSpan.FromDays(30));

            // Fetches the 30 days ending where the previous window began.
            var result = await ContentItemLoader.GetContentItemsAsync(null, Section, null, currentOffset, currentOffset.AddDays(30));

            if (result == null || !result.Any())
            {
                // The flag is cleared first so the recursive call passes the guard; recursion
                // walks back until a window has items or the age check stops it.
                IsLoadingContent = false;
                await LoadNextContent();
                return;
            }

            foreach (var item in result)
            {
                if (item.Body !=null && item.Body.Equals("@pdf@", StringComparison.CurrentCultureIgnoreCase))
                {
                    item.Body = string.Empty;
                }
            }

            // Ordering applies within one batch only: later sticky end dates first, null ones
            // last, then newest publish date.
            foreach (var contentItem in result.OrderByDescending(x => x.Object?.StickyEndDate).ThenByDescending(x => x.PublishDate))
            {
                items.Add(contentItem);
            }

            IsLoadingContent = false;
            IsLoading = false;
        }
    }
}
