// Decodes one camera frame (an encoded image: PNG, JPEG, ...) with ZXing.Net, after SkiaSharp has
// turned it into RGBA pixels. The scanner views hand their frames to it.
using SkiaSharp;

namespace ZXing.Net.Mobile.Forms
{
    static class FrameDecoder
    {
        public static Result Decode(Stream frame)
        {
            using (var decoded = SKBitmap.Decode(frame))
            {
                if (decoded == null)
                    return null;
                using (var rgba = decoded.Copy(SKColorType.Rgba8888))
                {
                    var source = new RGBLuminanceSource(rgba.Bytes, rgba.Width, rgba.Height, RGBLuminanceSource.BitmapFormat.RGBA32);
                    var reader = new BarcodeReaderGeneric { AutoRotate = true };
                    reader.Options.TryHarder = true;
                    return reader.Decode(source);
                }
            }
        }
    }
}
