/*
 * Builds a generic payment page from its XAML and passes no model to the base page.
 */
using Velrivel.Views.Base;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Generic
{
    public partial class PaymentPage : BaseContentPage
    {
        public PaymentPage(AppSection section, Issuer issuer) : base(section, null)
        {
            InitializeComponent();
        }
    }
}
