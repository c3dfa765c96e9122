/*
 * Lets the user find an app by text search or by scanning a QR code. A non-empty search text opens
 * the result page, and pressing enter does the same as the button. A scan builds a fresh ZXing
 * scanner page and hands each result to QRScannerLogic. Its callback either opens icon selection
 * for the item it resolved or shows a translated error alert. Both outcomes are sent to the main
 * thread.
 */
using System;
using Velrivel.Core.PCL;
using Velrivel.Models;
using Velrivel.Views.Logic;
using Velrivel.Views.Models.Container;
using ZXing.Net.Mobile.Forms;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Pages.Container;

namespace Velrivel.Views.Pages.Container
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContainerSearchStartPage : ContentPage
    {
        /// <summary>
        /// Holds the scanner page of the latest scan; each Scan_Clicked call replaces it.
        /// </summary>
        ZXingScannerPage scanPage;

        public ContainerSearchStartPage()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            Resources = new ContainerResources();
            var m = new ContainerBaseModel(Navigation);
            BindingContext = m;
            search.Text = m.Translation["lessons_search"];
            scan.Text = m.Translation["scanner_qrcode"];
            // School apps get their own title and intro keys; every other app type falls through
            // to the generic search texts.
            switch (App.I.Config.AppType)
            {
                case AppType.School:
                    {
                        labelTitle.Text = m.Translation["search_title_school"];
                        label.Text = m.Translation["search_text_intro_school"];
                        break;
                    }
                default:
                    {
                        labelTitle.Text = m.Translation["search_title"];
                        label.Text = m.Translation["search_text_intro"];
                        break;
                    }
            }
        }

        void Search_Clicked(object sender, EventArgs e)
        {
            // Only null or empty text is ignored; text made of spaces still starts a search.
            if (string.IsNullOrEmpty(entrySearch.Text)) return;
            Navigation.PushAsync(new ContainerSearchResultPage(entrySearch.Text));
        }

        /// <summary>
        /// Handler for the enter key, so it behaves exactly like the search button.
        /// </summary>
        public void OnEnterPressed(object sender, EventArgs e) 
        {
            Search_Clicked(sender,e); 
        }

        async void Scan_Clicked(object sender, EventArgs e)
        {
            scanPage = new ZXingScannerPage();
            var page = scanPage;
            var qrscanner = new QRScannerLogic();
            // Each scan starts with a new logic object whose Scanned flag is cleared.
            qrscanner.Scanned = false;
            // The scanner may raise results off the main thread, which is why both outcomes below
            // go through Device.BeginInvokeOnMainThread before touching the UI.
            scanPage.OnScanResult += (result) =>
            {
                // ScannedQRCode receives the raw result and reports back through the callback; a
                // null object means the code did not lead to an app.
                qrscanner.ScannedQRCode(obj =>
                {
                    if (obj != null)
                    {
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            if (!page.IsScanning) return;
                            page.IsScanning = false;
                            await Navigation.PopAsync();
                            await Navigation.PushAsync(new ContainerIconSelectPage(obj));
                        });
                    }
                    else
                    {
                        // A fresh BaseModel is created only to read the translated error and OK
                        // texts.
                        var model = new BaseModel();
                        Device.BeginInvokeOnMainThread(async () => await Application.Current.MainPage.DisplayAlert(string.Empty, model.Translation["qrcode_error"], model.Translation["generic_ok"]));
                    }
                }, result);
            };
            await Navigation.PushAsync(scanPage); 
        }

    }
}
