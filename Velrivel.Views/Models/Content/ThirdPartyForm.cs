using Velrivel.AppLogic.Objects;

namespace Velrivel.Views.Models.Content
{
    /// <summary>
    /// The forms of the booking partners (hotel) that a guest fills in.
    /// </summary>
    public enum ThirdPartyFormType
    {
        Buchner,
        Lorenzo,
        Ritu
    }

    /// <summary>
    /// A partner form; after sending, ValidationMessage holds the answer to show.
    /// </summary>
    public class ThirdPartyForm : CustomForm
    {
        public ThirdPartyFormType FormType { get; set; }

        public ThirdPartyFormValidationMessage ValidationMessage { get; set; }
    }

    public class ThirdPartyFormValidationMessage
    {
        public bool IsValid { get; set; }

        public string Message { get; set; }
    }
}
