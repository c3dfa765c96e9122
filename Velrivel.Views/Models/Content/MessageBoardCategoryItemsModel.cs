/*
 * Backs a message-board list page at two levels. Without a category it loads the board's
 * categories through the base class's contrib loading. With a category it asks the content loader
 * for the items filtered by that category's data id. Category picks the path in LoadContent,
 * SortData and ItemSelected. Tapping a category pushes a new list page that holds a second
 * instance bound to that category, and the items on that page open in a web view detail.
 */
using System.Collections;
using System.Collections.Generic;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Logic;
using Velrivel.Views.Objects;
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;

namespace Velrivel.Views.Models.Content
{
    /// <summary>
    /// The categories of a message board, or with a category the messages of that category
    /// </summary>
    public class MessageBoardCategoryItemsModel : ContentItemsModel, IContentItemsModel
    {
        /// <summary>
        /// Category whose messages are shown; null shows the categories
        /// </summary>
        public ContentItem Category { get; private set; }

        /// <summary>
        /// The category fixes the level for the model's whole life, because Category has a private
        /// setter. Only a category sets NavTitle here; at the top level NavTitle is left untouched.
        /// </summary>
        public MessageBoardCategoryItemsModel(AppSection section, ContentItem category = null) : base(section)
        {
            Category = category;
            if (category != null)
                NavTitle = category.Title;
        }

        /// <summary>
        /// Builds the CategoryData for the message-board category content type, in place of the
        /// base class's choice.
        /// </summary>
        protected override CategoryData GetContribCategory()
        {
            return new CategoryData(MobileCMS_DTO.ContentType.MessageBoardCategory);
        }

        public override void LoadContent()
        {
            if (Category == null)
            {
                LoadContribContent();
                return;
            }

            // The item template is made only on the first load that finds it unset. It is then
            // announced so the bound list picks it up.
            IsLoading = true;
            if (ItemTemplate == null)
            {
                ItemTemplate = TemplateFactory.Get(Section, Resources);
                OnPropertyChanged(nameof(ItemTemplate));
            }

            // A single filter pairs the category's data id, as a string, with the message-board
            // category content type, so the loader returns only that category's items.
            var filters = new List<GetContentItemsRequest.CategoryFilterData>
            {
                new GetContentItemsRequest.CategoryFilterData
                {
                    Categories = new[] { Category.DataId.ToString() },
                    ContentType = (int)MobileCMS_DTO.ContentType.MessageBoardCategory
                }
            };

            ContentItemLoader.GetContentItems(filters, Section, delegate (IList list)
            {
                // A null or empty result goes to SetNoData instead of showing an empty list.
                if ((list == null) || (list.Count == 0))
                {
                    SetNoData();
                }
                else
                {
                    // The cast relies on the loader handing back a List<ContentItem>. Messages are
                    // put in date order here, the same order SortData uses at this level.
                    AllItems = (List<ContentItem>)list;
                    Items = AllItems.SortByDate();
                    OnPropertyChanged(nameof(Items));
                    IsLoading = false;
                }
            });
        }

        public override void SortData()
        {
            if (Items == null)
                return;

            // Categories sort by title and messages by date.
            Items = Category == null ? Items.SortByTitle() : Items.SortByDate();
            OnPropertyChanged(nameof(Items));
        }

        public override void ItemSelected(object item)
        {
            var contentItem = item as ContentItem;
            // Objects that are not a ContentItem, and the no-data placeholder row, are ignored.
            if (contentItem == null || contentItem.IsNoDataItem)
                return;

            if (Category == null)
                Navigation.PushAsync(PageFactory.GetListPage(Section, new MessageBoardCategoryItemsModel(Section, contentItem)));
            else
                OpenWebViewDetail(item, true);
        }
    }
}
