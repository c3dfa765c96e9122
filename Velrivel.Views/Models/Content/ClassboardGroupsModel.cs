/*
 * Lists the class board categories. Loading goes through the base's contrib path with a
 * ClassBoardCategory category, and the list is sorted by title. A tapped group pushes a list page
 * with a ClassboardItemsModel for that group.
 */
using Velrivel.Views.Logic;
using Velrivel.Views.Objects;
using Velrivel.Views.Pages.List;
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Models.Content
{
    /// <summary>
    /// The groups (categories) of a class board; a tapped group opens its messages
    /// </summary>
    public class ClassboardGroupsModel : ContentItemsModel, IContentItemsModel
    {
        public ClassboardGroupsModel(AppSection section) : base(section)
        {
        }

        public override void LoadContent()
        {
            // This replaces the base load; the category it uses comes from GetContribCategory
            // below.
            LoadContribContent();
        }

        protected override CategoryData GetContribCategory()
        {
            return new CategoryData(ContentType.ClassBoardCategory);
        }

        public override void SortData()
        {
            if (Items == null)
                return;

            Items = Items.SortByTitle();
            OnPropertyChanged(nameof(Items));
        }

        public override void ItemSelected(object item)
        {
            var group = item as ContentItem;
            // Values that are not a ContentItem, and the placeholder no-data item, open nothing.
            if (group == null || group.IsNoDataItem)
                return;

            Navigation.PushAsync(new ContentCollectionPage(Section, new ClassboardItemsModel(Section, group)));
        }
    }
}
