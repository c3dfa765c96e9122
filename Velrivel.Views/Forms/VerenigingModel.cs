using MobileCMS_DTO.ContentItems;

namespace Velrivel.Forms
{
    /// <summary>
    /// A sports club (the content object Vereniging), the binding context of its detail page.
    /// </summary>
    public class VerenigingModel : MainDataModel
    {
        public Vereniging Vereniging { get; set; }
    }
}
