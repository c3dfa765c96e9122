/*
 * Hosts the scanner bound to a QRScanModel and marks that model as scanned whenever this page
 * disappears.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Generic;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Pages.Generic;

public partial class QRScanPage : BaseContentPage
{
    private AppSection section;
    private QRScanModel qRScanModel;

    public QRScanPage(AppSection section, QRScanModel model) : base(section, model)
    {
        InitializeComponent();
        this.section = section;
        this.qRScanModel = model;

        model.NavbarInitMaxSize = false;
        BindingContext = model;
    }

    protected override void OnDisappearing()
    {
        // This runs on any disappearance, whether the page is covered by another page or popped.
        qRScanModel.HasScanned = true;

        base.OnDisappearing();
    }
}
