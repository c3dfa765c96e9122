/*
 * Builds an approval page for a section, gives the model this page's resources and navigation,
 * then binds the page to it.
 */
using Microsoft.Extensions.DependencyInjection;
using Velrivel.Views.Models.Content;
using Microsoft.Maui.Controls.Xaml;
using Velrivel.Views.Models;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Base;
using ZXing.QrCode;
using ZXing.Net.Maui;
using BarcodeScanning;

namespace Velrivel.Views.Pages.Detail
{
    public partial class ApprovalCarouselPages : BaseContentPage
    {
        ApprovalItemModel _model;

        public ApprovalCarouselPages(MobileCMS_DTO.Objects.AppSection section, ApprovalItemModel model) : base(section, model)
        {
            InitializeComponent();
            BackgroundColor = App.Settings.Color3;

            _model = model;

            // Runs after InitializeComponent, so the model receives the resource dictionary loaded
            // from the XAML.
            _model.Resources = Resources;
            _model.Navigation = Navigation;

            BindingContext = _model;
        }
    }
}
