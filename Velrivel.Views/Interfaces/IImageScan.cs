/*
 * Builds a PixelMap from a file path or a stream, and turns a PixelMap back into a MAUI
 * ImageSource.
 */
using System;
using System.IO;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Interfaces
{
    using Velrivel.Scanning.Library.Entities;
    public interface IImageScan
    {
        PixelMap GetPixelMap(string filePath);
        PixelMap GetPixelMap(System.IO.Stream stream);
        ImageSource LoadImageFromPixelMap(PixelMap pixelMap);
        /// <summary>
        /// The factory returns a plain object, so callers must cast the result.
        /// </summary>
        Func<object> GetOverlayFunc();
    }
}
