/*
 * Scanner model of the second container style. Each scanned result goes to one shared
 * QRScannerLogic. A code that resolves to an app pushes the setup page; any other code shows an
 * error and allows another scan.
 */
using Velrivel.Views.Logic;
using Velrivel.Views.Pages.Container.Style2;
using Microsoft.Maui.Controls;
using ZXing;

namespace Velrivel.Views.Models.Container.Style2
{
    /// <summary>
    /// Scanner page of the second container style: a QR code of an app opens its setup page.
    /// </summary>
    public class ContainerQRScannerModel : ContainerBaseModel
    {
        /// <summary>
        /// One scanner lasts for the lifetime of the model, unlike the base model, which creates a
        /// new one each time scanning is enabled.
        /// </summary>
        private readonly QRScannerLogic _scanner = new QRScannerLogic();

        public ImageSource QROverlayImage { get; set; }

        public Command<Result> QRScannedCommand { get; }

        /// <summary>
        /// Navigation starts as null here. It has to be set before a valid code arrives, because
        /// the success path pushes on it.
        /// </summary>
        public ContainerQRScannerModel() : base(null)
        {
            QROverlayImage = GetPng("qr_overlay.png");
            QRScannedCommand = new Command<Result>(result =>
            {
                _scanner.ScannedQRCode(obj =>
                {
                    if (obj != null)
                    {
                        Device.BeginInvokeOnMainThread(async () => await Navigation.PushAsync(new ContainerSetupAppPage(obj)));
                    }
                    else
                    {
                        // After an invalid code, Scanned is cleared so the next code is processed.
                        // On success it is left unchanged.
                        _scanner.Scanned = false;
                        Device.BeginInvokeOnMainThread(async () => await Application.Current.MainPage.DisplayAlert(string.Empty, Translation["qrcode_error"], Translation["generic_ok"]));
                    }
                }, result);
            });
        }
    }
}
