/*
 * Checks and requests storage and camera permissions through MAUI's Permissions API and turns the
 * outcome into a PermissionResult. Each check method first reads the current status and returns
 * Granted at once when it is already granted. Otherwise it prompts the user and maps the answer to
 * a result. The storage checks skip all of this on Android 33 and newer, and they do not prompt
 * again on iOS after a denial. On Android RequestPermissionAsync instead calls the Android APIs directly for
 * external storage read access and does not wait for the user's answer.
 */
namespace Velrivel.Views.Helper.Services;

using Velrivel.Views.Helper.Interfaces;
using Microsoft.Maui.ApplicationModel;

public class PermissionService : IPermissionService
{
    public async Task<PermissionResult> CheckStorageWritePermissionAsync()
    {
        // Android 13 (API level 33) and newer don't need WRITE_EXTERNAL_STORAGE permission
        if (OperatingSystem.IsAndroid() && OperatingSystem.IsAndroidVersionAtLeast(33))
        {
            return PermissionResult.Granted();
        }

        var status = await Permissions.CheckStatusAsync<Permissions.StorageWrite>();
        if (status == PermissionStatus.Granted)
        {
            return PermissionResult.Granted();
        }

        // On iOS a denied permission is reported straight away with Reason "iOS", so the user is
        // not prompted again.
        if (status == PermissionStatus.Denied && DeviceInfo.Platform == DevicePlatform.iOS)
        {
            return PermissionResult.Denied("iOS");
        }

        // This line is reached only when the status is not granted and the iOS denial case did not
        // apply, so the prompt can appear here.
        status = await Permissions.RequestAsync<Permissions.StorageWrite>();

        // Any status not listed, such as Unknown, ends up as Unknown with Reason "unknown".
        return status switch
        {
            PermissionStatus.Granted => PermissionResult.Granted(),
            PermissionStatus.Denied => PermissionResult.Denied("denied"),
            PermissionStatus.Restricted => PermissionResult.Restricted("restricted"),
            PermissionStatus.Disabled => PermissionResult.Disabled("disabled"),
            _ => PermissionResult.Unknown("unknown")
        };
    }

    public async Task<bool> RequestPermissionAsync()
    {
#if ANDROID
        // This method uses Android-only types, so it needs a current activity and throws if there
        // is none.
        var context = Platform.CurrentActivity ?? throw new NullReferenceException("Current activity is null");
        const string permission = Android.Manifest.Permission.ReadExternalStorage;

        // It returns true only when read access is already granted, and in that case no request is
        // made.
        if (AndroidX.Core.Content.ContextCompat.CheckSelfPermission(context, permission) == Android.Content.PM.Permission.Granted)
        {
            return true;
        }

        // The toast appears only when Android reports that an explanation should be shown, and it
        // is awaited before the system request is started.
        if (AndroidX.Core.App.ActivityCompat.ShouldShowRequestPermissionRationale(context, permission))
        {
            await CommunityToolkit.Maui.Alerts.Toast
                .Make("Please grant access to external storage")
                .Show();
        }

        // The request code 1 is what the activity's permission callback receives with the result.
        AndroidX.Core.App.ActivityCompat.RequestPermissions(context, new[] { permission }, 1);

        // Note: This returns immediately. The actual result values are received in an activity event.
        return false;
#else
        // Off Android the request goes through MAUI's Permissions API and its answer is awaited.
        return await Permissions.RequestAsync<Permissions.StorageRead>() == PermissionStatus.Granted;
#endif
    }

    public async Task<PermissionResult> CheckStorageReadPermissionAsync()
    {
        // Android 13 (API level 33) and newer don't need READ_EXTERNAL_STORAGE permission
        if (OperatingSystem.IsAndroid() && OperatingSystem.IsAndroidVersionAtLeast(33))
        {
            return PermissionResult.Granted();
        }

        // From here on the flow matches the write check step for step, using the StorageRead
        // permission instead.
        var status = await Permissions.CheckStatusAsync<Permissions.StorageRead>();
        if (status == PermissionStatus.Granted)
        {
            return PermissionResult.Granted();
        }

        if (status == PermissionStatus.Denied && DeviceInfo.Platform == DevicePlatform.iOS)
        {
            return PermissionResult.Denied("iOS");
        }

        status = await Permissions.RequestAsync<Permissions.StorageRead>();


        return status switch
        {
            PermissionStatus.Granted => PermissionResult.Granted(),
            PermissionStatus.Denied => PermissionResult.Denied("denied"),
            PermissionStatus.Restricted => PermissionResult.Restricted("restricted"),
            PermissionStatus.Disabled => PermissionResult.Disabled("disabled"),
            _ => PermissionResult.Unknown("unknown")
        };
    }

    /// <summary>
    /// Unlike the storage checks, this has no Android version shortcut and no early iOS denial, so
    /// a non-granted status always leads to a prompt.
    /// </summary>
    public async Task<PermissionResult> CheckCameraPermissionAsync()
    {
        try
        {
            var status = await Permissions.CheckStatusAsync<Permissions.Camera>();
            if (status == PermissionStatus.Granted)
            {
                return PermissionResult.Granted();
            }

            status = await Permissions.RequestAsync<Permissions.Camera>();

            return status switch
            {
                PermissionStatus.Granted => PermissionResult.Granted(),
                PermissionStatus.Denied => PermissionResult.Denied("denied"),
                PermissionStatus.Restricted => PermissionResult.Restricted("restricted"),
                PermissionStatus.Disabled => PermissionResult.Disabled("disabled"),
                _ => PermissionResult.Unknown("unknown")
            };
        }
        catch (Exception e)
        {
            // Any exception during the check or the request is written to the console and reported
            // as Unknown rather than thrown.
            Console.WriteLine(e.ToString());
            return PermissionResult.Unknown("caught exception");
        }
    }
}
