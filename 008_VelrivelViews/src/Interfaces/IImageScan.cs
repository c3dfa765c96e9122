using System;
using System.IO;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Interfaces
{
    public interface IImageScan
    {
        PixelMap GetPixelMap(string filePath);
        PixelMap GetPixelMap(System.IO.Stream stream);
        ImageSource LoadImageFromPixelMap(PixelMap pixelMap);
        Func<object> GetOverlayFunc();
    }
}
