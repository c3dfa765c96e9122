/*
 * Shows a compiled-XAML page for an app section and model, and when the page goes off screen it
 * calls Closing on the model if that model is a GeneralChatSettingsModel.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Generic;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Generic
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GeneralChatSettingsPage : BaseContentPage
    {
        public GeneralChatSettingsPage(AppSection section, Velrivel.Models.BaseModel model)
           : base(section, model)
        {
            InitializeComponent();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing ();
            // The type check skips Closing when the model is null or of any other type.
            if (Model is GeneralChatSettingsModel m)
            {
                m.Closing();
            }
        }
    }
}
