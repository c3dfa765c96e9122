using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Models.Content.WebView
{
    /// <summary>
    /// Web view of the BodySupport portal, whose address is the section's Data1
    /// </summary>
    public class BodySupportWebViewModel : WebViewBaseModel
    {
        public BodySupportWebViewModel(AppSection section)
        {
            Section = section;
            Url = section.Data1;
            FromUrl = true;
        }
    }
}
