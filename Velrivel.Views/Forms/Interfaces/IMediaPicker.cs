/*
 * Platform contract for picking or taking pictures; results arrive as a Stream through the given
 * callback, while RotateImage works on raw image bytes.
 */
using System;
using System.IO;

namespace Velrivel.Forms.Interfaces
{
    public interface IMediaPicker
    {
        void GetImageStreamAsync(Action<Stream> callback, bool multiple = false);
        void GetImageStreamAsync(Action<Stream> callback, int limit);
        byte[] RotateImage(byte[] image, int angle = 90, bool rotationNeeded = false);
        void TakePicture(Action<Stream> callback, bool? IsFrontCam = null);
    }
}
