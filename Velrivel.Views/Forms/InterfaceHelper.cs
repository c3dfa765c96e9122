/*
 * Resolves the platform's IMediaPicker from DependencyService each time MediaPicker is read.
 */
using Microsoft.Maui.Controls;

namespace Velrivel.Forms
{
    public static class InterfaceHelper
    {
        public static Interfaces.IMediaPicker MediaPicker
        {
            get { return DependencyService.Get<Interfaces.IMediaPicker>(); }
        }
    }
}
