using Microsoft.Maui.Graphics;

namespace Velrivel.Forms.Maps
{
    /// <summary>
    /// A map pin drawn in its own colour.
    /// </summary>
    public class CustomPin : Microsoft.Maui.Controls.Maps.Pin
    {
        public Color Color { get; set; }
    }
}
