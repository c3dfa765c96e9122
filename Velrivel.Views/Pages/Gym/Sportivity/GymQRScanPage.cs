/*
 * Scans a QR code and shows whether the member has access. Only the first result after each
 * appearance is handled: scanning stops, the access check runs, an alert shows the access or
 * no-access text, and the page closes. The layout is a grid with the camera view filling the top
 * row and an explanation label in an auto-sized row below it.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Gym.Sportivity;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using ZXing;
using ZXing.Net.Mobile.Forms;

namespace Velrivel.Views.Pages.Gym.Sportivity
{
    /// <summary>
    /// Scans the entry QR code of the gym and shows whether the member has access
    /// </summary>
    public class GymQRScanPage : BaseContentPage
    {
        readonly GymSportivityScanModel _model;
        readonly ZXingScannerView _scanner;
        /// <summary>
        /// This is set on the first handled scan and cleared in OnAppearing, so repeated scanner
        /// callbacks for the same code are ignored.
        /// </summary>
        bool _handled;

        public GymQRScanPage(AppSection section, GymSportivityScanModel model) : base(section, model)
        {
            _model = model;
            Section = section;
            _model.Navigation = Navigation;
            BindingContext = _model;

            _scanner = new ZXingScannerView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            _scanner.OnScanResult += OnScanResult;

            var label = new Label { HorizontalTextAlignment = TextAlignment.Center, Margin = new Thickness(20) };
            label.SetBinding(Label.TextProperty, nameof(GymSportivityScanModel.QRScannerExplainationText));

            // Row 0 takes all remaining height for the scanner; row 1 sizes to the label.
            Content = new Grid
            {
                RowDefinitions = { new RowDefinition { Height = GridLength.Star }, new RowDefinition { Height = GridLength.Auto } },
                Children = { _scanner }
            };
            ((Grid)Content).Add(label, 0, 1);
        }

        void OnScanResult(Result result)
        {
            if (_handled || result == null)
                return;

            _handled = true;
            // Analysis stops at once so no further frames are decoded while the check runs.
            _scanner.IsAnalyzing = false;

            // The alerts and navigation are UI work, so they are posted to the main thread.
            Device.BeginInvokeOnMainThread(async () =>
            {
                var access = await _model.CheckAccess(result.Text);
                if (_model.HasAccess(access))
                    await DisplayAlert(string.Empty, access.QRAccessText, access.QRButtonText);
                else
                    await DisplayAlert(string.Empty, access.QRNoAccessText, access.QRButtonText);
                // The page closes after either alert, so a new scan needs a new visit.
                await Navigation.PopAsync();
            });
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // These reset the guard and restart the camera and decoding on each appearance.
            _handled = false;
            _scanner.IsScanning = true;
            _scanner.IsAnalyzing = true;
        }

        protected override void OnDisappearing()
        {
            _scanner.IsScanning = false;
            base.OnDisappearing();
        }
    }
}
