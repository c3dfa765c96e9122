/*
 * Wraps MAUI's camera, photo picker and file picker behind a service that returns an opened read
 * stream for each chosen file. Every method catches all exceptions and returns null, so a
 * cancelled pick, a denied permission or a failed open all look the same to the caller.
 */
using Velrivel.Views.Interfaces;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Media;

[assembly: Microsoft.Maui.Controls.Dependency(typeof(Velrivel.Views.Implementations.MauiIntegrationService))]

namespace Velrivel.Views.Implementations;

public class MauiIntegrationService : IMauiIntegrationService {
    public MauiIntegrationService() {

    }


    public async Task<Stream?> CapturePhotoAsync(MediaPickerOptions? options = null) {
        try {
            FileResult? photo = await MediaPicker.CapturePhotoAsync(options);
            // When the user cancels, photo is null and this call throws; the catch below turns
            // that into a null result.
            return await photo.OpenReadAsync();
        }
        catch {
            return default;
        }
    }

    /// <summary>
    /// Returns a list of open streams that the caller must dispose, or null if any step fails.
    /// </summary>
    public async Task<IEnumerable<Stream?>> PickMultiplePhotosAsync(Microsoft.Maui.Storage.PickOptions? options = null) {
        List<Stream?> Album = new();
        try {
            var results = await Microsoft.Maui.Storage.FilePicker.PickMultipleAsync(options);
            foreach (var result in results) {
                // A result whose stream opens as null is skipped, so the list can be shorter than
                // the selection.
                var fileStream = await result?.OpenReadAsync();
                if (fileStream != null)
                    Album.Add(fileStream);
            }

            return Album;
        }
        catch {
            // Streams opened before the failure are disposed so that none leak when null is
            // returned.
            foreach (var stream in Album)
                stream?.Dispose();
            return default;
        }
    }

    public async Task<Stream?> PickPhotosAsync(Microsoft.Maui.Storage.PickOptions? options = null) {
        try {
            var results = await Microsoft.Maui.Storage.FilePicker.PickAsync(options);
            return await results?.OpenReadAsync();
        }
        catch {
            return default;
        }
    }


    public async Task<Stream?> SelectPhotoAsync(MediaPickerOptions? options = null) {
        try {
            FileResult? photo = await MediaPicker.PickPhotoAsync(options);
            return await photo.OpenReadAsync();
        }
        catch {
            return default;
        }
    }
}
