using Velrivel.Views.Objects;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Content
{
    /// <summary>
    /// Contact details of a location
    /// </summary>
    public class ContactItemModel : ContentDetailModel
    {
        /// <summary>
        /// The location shown; when null the page loads it from the section
        /// </summary>
        public ContentItem Location { get; set; }

        public ContactItemModel(ContentItem location, AppSection section, ResourceDictionary resources = null)
            : base(location, section)
        {
            Location = location;
            if (resources != null)
                Resources = resources;
        }

        /// <summary>
        /// Shows the location
        /// </summary>
        public void Init()
        {
            SetContentItem(Location);
            LoadContent();
        }
    }
}
