using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Graphics;

namespace Velrivel.Forms
{
    /// <summary>
    /// One row of the content manager's section list.
    /// </summary>
    public class AppSectionListItem
    {
        public string Title { get; set; }
        public string Id { get; set; }
        public bool NotSinglePage { get; set; }
        public Color BgColor { get; set; }
        public AppSection Section { get; set; }
    }

    /// <summary>
    /// One category row of the content manager's category list.
    /// </summary>
    public class ClassBoardCategoryListItem
    {
        public string Title { get; set; }
        public string CategoryName { get; set; }
        public int CategoryInt { get; set; }
        public AppSection Section { get; set; }
    }

    /// <summary>
    /// One content item row of the content manager's item list.
    /// </summary>
    public class ContentListItem
    {
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public ContentObject ContentObject { get; set; }
    }
}
