using Velrivel.Views.Objects;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Models.Content
{
    /// <summary>
    /// Details of a vacancy; the button opens the application form of the section
    /// </summary>
    public class JobsItemDetailModel : ContentDetailModel
    {
        public JobsItemDetailModel(ContentItem contentItem, AppSection section) : base(contentItem, section)
        {
        }

        public string Date
        {
            get { return ContentItem?.ShortDate; }
        }
    }
}
