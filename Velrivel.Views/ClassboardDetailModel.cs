/*
 * Detail model for a class board message that exposes the item's short date.
 */
using Velrivel.Views.Objects;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views
{
    /// <summary>
    /// A message of a class board
    /// </summary>
    public class ClassboardDetailModel : ContentDetailModel
    {
        public ClassboardDetailModel(ContentItem contentItem, AppSection section) : base(contentItem, section)
        {
        }

        public string Date
        {
            get { return ContentItem?.ShortDate; }
        }

        public override void LoadContent()
        {
            base.LoadContent();
            // Date reads ContentItem, so bindings are told to read it again once the base load has
            // run.
            OnPropertyChanged(nameof(Date));
        }
    }
}
