// Stand-in for ZXing.Net.Mobile.Forms' ZXingScannerPage: a page holding one ZXingScannerView that
// scans from the moment the page exists until it disappears (and again when it reappears). Frames
// handed to Scan are decoded; a found code raises OnScanResult.
namespace ZXing.Net.Mobile.Forms
{
    public class ZXingScannerPage : ContentPage
    {
        readonly ZXingScannerView scanner;

        public ZXingScannerPage()
        {
            scanner = new ZXingScannerView { IsScanning = true };
            scanner.OnScanResult += result => OnScanResult?.Invoke(result);
            Content = scanner;
        }

        public event ScanResultDelegate OnScanResult;

        public bool IsScanning
        {
            get => scanner.IsScanning;
            set => scanner.IsScanning = value;
        }

        public bool IsAnalyzing
        {
            get => scanner.IsAnalyzing;
            set => scanner.IsAnalyzing = value;
        }

        public Result Scan(Stream frame) => scanner.Scan(frame);

        protected override void OnAppearing()
        {
            base.OnAppearing();
            scanner.IsScanning = true;
        }

        protected override void OnDisappearing()
        {
            scanner.IsScanning = false;
            base.OnDisappearing();
        }
    }
}
