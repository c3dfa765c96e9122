/*
 * Page shown while a scanned document is processed. It blocks going back with the hardware button
 * or gesture while shown, and once the image loads it stretches the image to the page's full size.
 */
using FFImageLoading.Forms;
using FFImageLoading.Forms.CachedImageEvents;
using Velrivel.Views.Base;
using MobileCMS_DTO.Objects;
using Velrivel.Views.Models.Generic;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Generic
{
    public partial class DocumentScanProcessingPage : BaseContentPage
    {
        public DocumentScanProcessingPage(AppSection section, DocumentScanProcessingModel model)
            : base(section, model)
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            //Disable going back by hardware back button and gesture.
            Model.CanGoBack = false;
        }

        /// <summary>
        /// Runs when the cached image has loaded; the image is then requested at the page's current
        /// width and height.
        /// </summary>
        private void Img_Success(object sender, SuccessEventArgs e)
        {
            img.WidthRequest = Width;
            img.HeightRequest = Height;
        }
    }
}
