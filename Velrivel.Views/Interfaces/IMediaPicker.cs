/*
 * Picking or taking a picture hands the image stream to a callback instead of returning it.
 */
using System;
using System.IO;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Interfaces
{
    public interface IMediaPicker
    {
        void GetImageStreamAsync(Action<Stream> callback);
        void TakePicture(Action<Stream> callback);
        byte[] RotateImage(byte[] image);
    }
}
