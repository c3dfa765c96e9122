/*
 * Builds the bank (issuer) selection page from XAML and binds it to the model, which is also kept
 * in a field.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Payment.IDeal;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Payment.IDeal
{
    public partial class IssuersPage : BaseContentPage
    {
        private IssuersModel _model;

        public IssuersPage(AppSection section, IssuersModel model) : base(section, model)
        {
            InitializeComponent();
            // The same model instance becomes the binding context and the private field.
            BindingContext = _model = model;
        }
    }
}
