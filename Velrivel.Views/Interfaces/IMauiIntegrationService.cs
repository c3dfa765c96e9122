/*
 * Contract for getting photos from the device as streams: select or capture one with media-picker
 * options, or pick one or several with file-pick options. Results for a single photo may be null.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Microsoft.Maui.Media;
using Microsoft.Maui.Storage;

namespace Velrivel.Views.Interfaces;

public interface IMauiIntegrationService
{
    Task<Stream?> SelectPhotoAsync(MediaPickerOptions options = default);
    Task<Stream?> CapturePhotoAsync(MediaPickerOptions options = default);
    Task<Stream?> PickPhotosAsync(PickOptions options = default);
    Task<IEnumerable<Stream>> PickMultiplePhotosAsync(PickOptions options = default);
}
