/*
 * Generic content list that sorts by a per-section setting and opens a tapped item in the web view
 * detail.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Views.Logic;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Models.Content
{
    /// <summary>
    /// List of the content items of a generic content section
    /// </summary>
    public class GenericListItemsModel : ContentItemsModel, IContentItemsModel
    {
        public GenericListItemsModel(AppSection section) : base(section)
        {
        }

        public override void SortData()
        {
            // A null list is left as is and no change is raised.
            if (Items == null)
                return;

            // Sorting by title wins over ascending date; with neither setting, SortByDate is used.
            if (App.Logic.GetBoolValue(Settings.GenericListSortByNameSetting, Section))
                Items = Items.SortByTitle();
            else if (App.Logic.GetBoolValue(Settings.SortByDateAscSetting, Section))
                Items = Items.SortByDateAsc();
            else
                Items = Items.SortByDate();

            OnPropertyChanged(nameof(Items));
        }

        public override void ItemSelected(object item)
        {
            OpenWebViewDetail(item, true);
        }
    }
}
