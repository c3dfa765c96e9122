/*
 * Builds a payment screen for one app section, passing the section and a null second argument to
 * the base page.
 */
using Velrivel.Views.Base;
using MobileCMS_DTO.Objects;
using Rg.Plugins.Popup.Services;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views {
    public partial class PaymentPage : BaseContentPage {
        public PaymentPage(AppSection section) : base(section, null) {
            // Loads the markup layout, so controls declared there exist before the page is shown.
            InitializeComponent();
        }
    }
}
