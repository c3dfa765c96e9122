/*
 * Shows scanned documents in a grid for a section and shows an intro alert the first time each
 * page instance appears. Row height follows the grid width. Each image is dropped from the cache
 * as soon as it loads, so later loads of the same key go back to the source.
 */
using System;
using Velrivel.Views.Models.Generic;
using Microsoft.Maui.Controls;
using Velrivel.Views.Base;
using FFImageLoading.Forms;

namespace Velrivel.Views.Pages.Generic
{
    public partial class DocumentScanPage : BaseContentPage
    {
        private DocumentScanModel _model;
        bool introShown = false;

        public DocumentScanPage(MobileCMS_DTO.Objects.AppSection section, DocumentScanModel model) : base(section, model)
        {
            InitializeComponent();
            _model = model;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // introShown is set only after the alert has been dismissed, so the alert appears once
            // per page instance.
            if (!introShown)
                await DisplayAlert(_model.Translation["generic_info"], _model.Translation["document_intro"], _model.Translation["generic_ok"]);

            introShown = true;
        }

        void flowListViewHeightChanged(object sender, EventArgs e)
        {
            // Row height is the width per column times 1.414, with 2 columns when FlowColumnCount
            // is null. For example, a width of 360 gives floor(180 × 1.414) = 254.
            FlowListView.RowHeight = (int)Math.Floor(FlowListView.Width / (FlowListView.FlowColumnCount ?? 2) * 1.414);
        }

        void CachedImage_Success(object sender, FFImageLoading.Forms.CachedImageEvents.SuccessEventArgs e)
        {
            CachedImage.InvalidateCache(e.ImageInformation.CacheKey, FFImageLoading.Cache.CacheType.All, false);
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true swallows the hardware back button, so the page cannot be left that
            // way.
            return true;
        }
    }
}
