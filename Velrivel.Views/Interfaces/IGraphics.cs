using System.IO;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Interfaces
{
    public interface IGraphics
    {
        /// <summary>
        /// Changes the color of the image stream.
        /// </summary>
        /// <returns>The new colored image.</returns>
        /// <param name="image">The stream image to color.</param>
        /// <param name="color">The color used for coloring the image.</param>
        Stream GetColoredImage(Stream image, Color color);
    }
}
