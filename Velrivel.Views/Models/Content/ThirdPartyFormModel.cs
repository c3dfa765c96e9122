using System;
using System.Threading.Tasks;

using Velrivel.AppLogic.Objects;

using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;

namespace Velrivel.Views.Models.Content
{
    /// <summary>
    /// A partner form of the booking interface; it is sent like any form, with the interface named
    /// in the form's Data1, and the caller is told when it is done.
    /// </summary>
    public class ThirdPartyFormModel : FormModel
    {
        private readonly Action<ThirdPartyForm> _finished;

        public InterfaceType InterfaceType { get; }

        public ThirdPartyForm ThirdPartyForm => Form as ThirdPartyForm;

        public ThirdPartyFormModel(AppSection section, InterfaceType interfaceType, ThirdPartyForm form, Action<ThirdPartyForm> finished) : base(section, form)
        {
            InterfaceType = interfaceType;
            _finished = finished;
        }

        protected override Task<bool> PostFormAsync()
        {
            Form.Data1 = InterfaceType.ToString();

            return base.PostFormAsync();
        }

        protected override Task OnSentAsync()
        {
            var form = ThirdPartyForm;

            if (form != null)
            {
                form.ValidationMessage = new ThirdPartyFormValidationMessage { IsValid = true, Message = Translation["form_sent"] };
                _finished?.Invoke(form);
            }

            return Task.CompletedTask;
        }
    }
}
