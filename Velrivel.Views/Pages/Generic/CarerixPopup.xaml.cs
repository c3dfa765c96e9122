/*
 * Asks for an app name and opens a web view on the carerix.com mobile portal built from it. OK
 * stays disabled until the entry has text. Pressing OK closes the popup and then pushes the web
 * view on the main page's navigation.
 */
using System;
using Rg.Plugins.Popup.Services;
using Microsoft.Maui.Controls;
using Velrivel.Views.Models.Content.WebView;

namespace Velrivel.Views.Pages.Generic
{
    public partial class CarerixPopup : Rg.Plugins.Popup.Pages.PopupPage
    {
        MobileCMS_DTO.Objects.AppSection _section;

        public CarerixPopup(MobileCMS_DTO.Objects.AppSection section)
        {
            InitializeComponent();
            _section = section;
            buttonOk.IsEnabled = false;
        }

        void CancelClicked(object sender, EventArgs e)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                await PopupNavigation.Instance.PopAsync(true);
            });
        }

        void OkClicked(object sender, EventArgs e)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                var url = "http://" + entryAppName.Text + ".carerix.com/cxmobile/";
                await PopupNavigation.Instance.PopAsync(true);
                await Application.Current.MainPage.Navigation.PushAsync(new WebViewPage(_section, new WebViewModel(url, true)));
            });
        }

        void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            // Text made only of whitespace still enables OK, because only null or empty is
            // checked.
            buttonOk.IsEnabled = (!string.IsNullOrEmpty(entryAppName.Text));
        }
    }
}
