// Stand-in for SkiaSharp.Views' colour conversion: a MAUI colour as a SkiaSharp colour.
namespace SkiaSharp.Views.Forms
{
    public static class Extensions
    {
        public static SKColor ToSKColor(this Microsoft.Maui.Graphics.Color color)
        {
            return new SKColor(ToByte(color.Red), ToByte(color.Green), ToByte(color.Blue), ToByte(color.Alpha));
        }

        static byte ToByte(float component) => (byte)Math.Round(Math.Clamp(component, 0f, 1f) * 255);
    }
}
