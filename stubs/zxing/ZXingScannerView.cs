// Stand-in for ZXing.Net.Mobile.Forms' ZXingScannerView. The camera is a device this machine does
// not have: whoever plays the camera hands frames to Scan. While IsScanning and IsAnalyzing are
// set, a frame is decoded with ZXing.Net and a found code raises OnScanResult and runs
// ScanResultCommand with the Result.
using System.Windows.Input;

namespace ZXing.Net.Mobile.Forms
{
    public delegate void ScanResultDelegate(Result result);

    public class ZXingScannerView : ContentView
    {
        public static readonly BindableProperty IsScanningProperty =
            BindableProperty.Create(nameof(IsScanning), typeof(bool), typeof(ZXingScannerView), false);

        public static readonly BindableProperty IsAnalyzingProperty =
            BindableProperty.Create(nameof(IsAnalyzing), typeof(bool), typeof(ZXingScannerView), true);

        public static readonly BindableProperty ScanResultCommandProperty =
            BindableProperty.Create(nameof(ScanResultCommand), typeof(ICommand), typeof(ZXingScannerView));

        public event ScanResultDelegate OnScanResult;

        public bool IsScanning
        {
            get => (bool)GetValue(IsScanningProperty);
            set => SetValue(IsScanningProperty, value);
        }

        public bool IsAnalyzing
        {
            get => (bool)GetValue(IsAnalyzingProperty);
            set => SetValue(IsAnalyzingProperty, value);
        }

        public ICommand ScanResultCommand
        {
            get => (ICommand)GetValue(ScanResultCommandProperty);
            set => SetValue(ScanResultCommandProperty, value);
        }

        /// <summary>Takes one camera frame; returns the code found in it, or null.</summary>
        public Result Scan(Stream frame)
        {
            if (!IsScanning || !IsAnalyzing || frame == null)
                return null;

            var result = FrameDecoder.Decode(frame);
            if (result == null)
                return null;

            OnScanResult?.Invoke(result);
            ScanResultCommand?.Execute(result);
            return result;
        }
    }
}
