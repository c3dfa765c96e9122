/*
 * Handles ZXing scan results for a page and opens a detail page for the first result that parses
 * as an absolute URI. On Android the constructor requests camera permission, and the callback sets
 * HasScanned from the answer; other platforms start with HasScanned false. A help command shows a
 * translated alert.
 */
using Velrivel.Models;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Interfaces;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using System;
using ZXing;
using Velrivel.Views.Pages.Generic;

namespace Velrivel.Views.Models.Generic
{
    public class QRScanModel : BaseModel
    {
        private string _result = "";

        private bool _hasScanned { get; set; }
        public string Result
        {
            get { return _result; }
            set
            {
                _result = value;
                OnPropertyChanged("Result");
            }
        }
        public bool HasScanned
        {
            get { return _hasScanned; }
            set
            {
                _hasScanned = value;
                OnPropertyChanged("HasScanned");
            }
        }

        public override Command ShowInformation => new Command(() => DisplayHelp());

        private async void DisplayHelp()
        {
            await App.Current.MainPage.DisplayAlert(Translation["qr_help_title"], Translation["qr_help_body"],Translation["generic_close"]);
        }

        public QRScanModel(AppSection section)
        {
            Section = section;

            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                // The callback runs after the user answers: a grant sets HasScanned false, and a
                // denial shows an alert and sets HasScanned true, the same value set after an
                // accepted scan.
                DependencyService.Get<IRequestPermission>().Request("android.permission.CAMERA", async res =>
                {
                    if (res)
                    {
                        HasScanned = false;
                    }
                    else
                    {
                        await App.Current.MainPage.DisplayAlert(Translation["generic_failed"], Translation["qr_failed_to_initalize"], Translation["generic_close"]);
                        HasScanned = true;
                    }
                });
            }
            else
            {
                HasScanned = false;
            }
            HasInformation = true;

        }

        public Command QRCodeScanResult => new Command<ZXing.Result>(result =>
        {
            // Text that does not parse as an absolute URI, such as a plain word or a relative
            // path, makes CheckUrl return an empty string, and the result is dropped without any
            // state change.
            if (result == null || CheckUrl(result.ToString()) == string.Empty)
                return;

            HasScanned = true;
            Result = result.ToString();
            PushPage(result.ToString());
        }, result =>
        {
            return false;
        });

        private void PushPage(string url)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                // The detail page gets this model, whose Result was set just before this push was
                // queued, rather than the url argument.
                await Navigation.PushAsync(new QRScanDetailPage(Section, this));
            });
        }

        private string CheckUrl(string uri)
        {
            try
            {
                // The Uri constructor throws for relative or malformed text, and the catch turns
                // that into an empty string.
                var url = new Uri(uri);
                return url.AbsoluteUri;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

    }
}
