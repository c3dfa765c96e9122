// Stand-in for BarcodeScanning.Native.Maui's CameraView. The camera is a device this machine does
// not have: whoever plays the camera hands frames to Scan. While CameraEnabled is set, every frame
// is decoded with ZXing.Net (all codes in it) and OnDetectionFinishedCommand runs with the result.
using System.Windows.Input;
using SkiaSharp;
using ZXing;

namespace BarcodeScanning
{
    public class BarcodeResult
    {
        public string DisplayValue { get; set; }
        public string RawValue { get; set; }
        public BarcodeFormat BarcodeFormat { get; set; }
    }

    public class OnDetectionFinishedEventArg : EventArgs
    {
        public IReadOnlyList<BarcodeResult> BarcodeResults { get; set; }
    }

    public class CameraView : ContentView
    {
        public static readonly BindableProperty CameraEnabledProperty =
            BindableProperty.Create(nameof(CameraEnabled), typeof(bool), typeof(CameraView), false);

        public static readonly BindableProperty OnDetectionFinishedCommandProperty =
            BindableProperty.Create(nameof(OnDetectionFinishedCommand), typeof(ICommand), typeof(CameraView));

        public bool CameraEnabled
        {
            get => (bool)GetValue(CameraEnabledProperty);
            set => SetValue(CameraEnabledProperty, value);
        }

        public ICommand OnDetectionFinishedCommand
        {
            get => (ICommand)GetValue(OnDetectionFinishedCommandProperty);
            set => SetValue(OnDetectionFinishedCommandProperty, value);
        }

        /// <summary>Takes one camera frame; returns what was detected in it (null while the camera is off).</summary>
        public OnDetectionFinishedEventArg Scan(Stream frame)
        {
            if (!CameraEnabled || frame == null)
                return null;

            var detected = new OnDetectionFinishedEventArg { BarcodeResults = Decode(frame) };
            if (OnDetectionFinishedCommand?.CanExecute(detected) == true)
                OnDetectionFinishedCommand.Execute(detected);
            return detected;
        }

        static IReadOnlyList<BarcodeResult> Decode(Stream frame)
        {
            using (var decoded = SKBitmap.Decode(frame))
            {
                if (decoded == null)
                    return Array.Empty<BarcodeResult>();
                using (var rgba = decoded.Copy(SKColorType.Rgba8888))
                {
                    var source = new RGBLuminanceSource(rgba.Bytes, rgba.Width, rgba.Height, RGBLuminanceSource.BitmapFormat.RGBA32);
                    var reader = new BarcodeReaderGeneric { AutoRotate = true };
                    reader.Options.TryHarder = true;
                    var results = reader.DecodeMultiple(source) ?? Array.Empty<Result>();
                    return results
                        .Select(r => new BarcodeResult { DisplayValue = r.Text, RawValue = r.Text, BarcodeFormat = r.BarcodeFormat })
                        .ToList();
                }
            }
        }
    }
}
