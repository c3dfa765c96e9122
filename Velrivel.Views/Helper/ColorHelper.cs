// Colour helpers of the views (hex strings for templates, darker status bar colour); written from their callers.
using Microsoft.Maui.Graphics;

namespace Velrivel.Views.Helper
{
    public static class ColorHelper
    {
        /// <summary>
        /// Color as hex string RRGGBB, without #
        /// </summary>
        public static string HexConverter(Color color)
        {
            if (color == null)
                return string.Empty;
            color.ToRgb(out byte r, out byte g, out byte b);
            return r.ToString("X2") + g.ToString("X2") + b.ToString("X2");
        }

        /// <summary>
        /// Color setting (as the app settings hold it) as hex string RRGGBB, without #
        /// </summary>
        public static string HexConverter(string color)
        {
            return HexConverter(Velrivel.Core.PCL.ColorHelper.GetColorForString(color));
        }

        /// <summary>
        /// Color made darker by the given percentage
        /// </summary>
        public static Color DarkenColor(Color color, int percentage)
        {
            var factor = 1f - percentage / 100f;
            return new Color(color.Red * factor, color.Green * factor, color.Blue * factor, color.Alpha);
        }
    }
}
