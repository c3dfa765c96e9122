/*
 * Shows a scan result in a web view and, on first appearance, drops the page directly beneath it
 * from the navigation stack so going back skips that page.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Generic;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Storage;
using System.Net.NetworkInformation;

namespace Velrivel.Views.Pages.Generic;

public partial class QRScanDetailPage : BaseContentPage
{
    public AppSection section { get; }
    public QRScanModel QRScanModel { get; }
    private bool scanPageRemoved;

    public QRScanDetailPage(AppSection section, QRScanModel model) : base(section, model)
    {
        InitializeComponent();
        this.section = section;
        this.QRScanModel = model;
        BindingContext = model;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Count - 2 is the page just below this one. It is removed only on the first appearance.
        if (!scanPageRemoved && Navigation.NavigationStack.Count > 1)
        {
            // If only this page is on the stack, the flag stays false, so removal can still happen
            // on a later appearance.
            scanPageRemoved = true;
            Navigation.RemovePage(Navigation.NavigationStack[Navigation.NavigationStack.Count - 2]); //remove ScanPage
        }
        // The source is reset from Result on every appearance.
        view.Source = (WebViewSource)QRScanModel.Result;
    }
}
