/*
 * Registers the permission-request interface, which passes every request to
 * RequestPermissionsHelper. The location request asks for fine and coarse location together and
 * reports a single result.
 */
using Velrivel.Droid.Helpers;
using Velrivel.Views.Interfaces;
using System;

[assembly: Microsoft.Maui.Controls.Dependency(typeof(Velrivel.Droid.Implementations.IRequestPermissionImpl))]
namespace Velrivel.Droid.Implementations
{
    /// <inheritdoc cref="IRequestPermission"/>
    public class IRequestPermissionImpl : Views.Interfaces.IRequestPermission
    {
        public void Request(string permission, Action<bool> result)
        {
            RequestPermissionsHelper.RequestPermission(permission, result);
        }

        public void Request(string[] permission, Action<bool> result)
        {
            RequestPermissionsHelper.RequestPermissions(permission, result);
        }

        public void RequestLocation(Action<bool> result)
        {
            // Both location permissions go in one request, and the helper's one bool answers for
            // the pair.
            Request(new string[] { Android.Manifest.Permission.AccessFineLocation, Android.Manifest.Permission.AccessCoarseLocation }, result);
        }
    }
}
