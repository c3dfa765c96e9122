using Velrivel.Views.Models.Content;

using MobileCMS_DTO.Objects;

namespace Velrivel.Views
{
    /// <summary>
    /// Shows a partner form of the booking interface as a form page.
    /// </summary>
    public class ThirdPartyFormPage : FormPage
    {
        public ThirdPartyFormPage(AppSection section, ThirdPartyFormModel model) : base(section, model)
        {
        }
    }
}
