/*
 * Vacancy list. Items are sorted with SortByDate, and a tapped vacancy pushes a detail page with
 * its own JobsItemDetailModel.
 */
using Velrivel.Views.Logic;
using Velrivel.Views.Objects;
using Velrivel.Views.Pages.Detail;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Models.Content
{
    /// <summary>
    /// List of the vacancies of a section; a tapped vacancy opens its details
    /// </summary>
    public class JobsItemsModel : ContentItemsModel, IContentItemsModel
    {
        public JobsItemsModel(AppSection section) : base(section)
        {
        }

        public override void SortData()
        {
            if (Items == null)
                return;

            Items = Items.SortByDate();
            OnPropertyChanged(nameof(Items));
        }

        public override void ItemSelected(object item)
        {
            var job = item as ContentItem;
            // Values that are not a ContentItem, and the placeholder no-data item, open nothing.
            if (job == null || job.IsNoDataItem)
                return;

            // The push is not awaited, so ItemSelected returns before the page appears.
            Navigation.PushAsync(new JobsDetailPage(Section, new JobsItemDetailModel(job, Section)));
        }
    }
}
