using Velrivel.Models;
using Velrivel.Views.Data.Loader;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using ZXing.Net.Mobile.Forms;

namespace Velrivel.Views.Models.Tour
{
    /// <summary>
    /// The overview of a tour; a scanned QR code (the identifier of a question) unlocks the question
    /// it names.
    /// </summary>
    public class OverviewModel : BaseModel
    {
        public string TourId { get; }

        public Command QRScannerCommand => new Command(async () =>
        {
            var scanPage = new ZXingScannerPage();
            scanPage.OnScanResult += result => Device.BeginInvokeOnMainThread(async () =>
            {
                scanPage.IsScanning = false;
                TourDataLoader.SaveDiscoveredQuestion(TourId, result.Text);
                await Navigation.PopAsync();
            });
            await Navigation.PushAsync(scanPage);
        });

        public OverviewModel(AppSection section, string tourId)
        {
            Section = section;
            TourId = tourId;
        }
    }
}
