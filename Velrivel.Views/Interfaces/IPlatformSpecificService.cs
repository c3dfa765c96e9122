/*
 * Platform helpers behind one contract: resize or rotate image bytes, take a video thumbnail at a
 * time offset, load a PixelMap from a path or a stream and turn it into an ImageSource, supply an
 * overlay factory, and save a PdfSharpCore document under a file name.
 */
using System;
using System.IO;
using Velrivel.Scanning.Library.Entities;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Interfaces;

public interface IPlatformSpecificService
{
    byte[] ResizeImage(byte[] image, int maxSize);
    
    byte[] GetThumbnail(string video, TimeSpan time);

    byte[] RotateImage(byte[] image, int angle = 90, bool rotationNeeded = false);

    PixelMap GetPixelMap(string filePath);
    
    PixelMap GetPixelMap(Stream stream);
    
    ImageSource LoadImageFromPixelMap(PixelMap pixelMap);
    
    Func<object> GetOverlayFunc();
    
    string Save (PdfSharpCore.Pdf.PdfDocument doc, string fileName);
}
