/*
 * Issues Android runtime permission requests and matches each result back to its callback by
 * request code. It also wraps the MAUI calendar read and write permission checks and requests as
 * async calls. Activity must be set before RequestPermissions is called, since the request goes
 * through it, and setting it also hands it to MSALHelper. Callbacks only run if the activity
 * forwards its permission results to RequestPermissionsResult.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Provider;
using Android.Renderscripts;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Velrivel.Views.Helper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Maui.ApplicationModel;

namespace Velrivel.Droid.Helpers
{
    public static class RequestPermissionsHelper
    {
        private static Activity activity;
        public static Activity Activity
        {
            get => activity;
            set
            {
                activity = value;
                MSALHelper.AndroidActivity = value;
            }
        }

        /// <summary>
        /// Pending callbacks keyed by request code; an entry lives from its request until its
        /// result arrives.
        /// </summary>
        private static Dictionary<int, Action<bool>> _requests = new Dictionary<int, Action<bool>>();
        public static void RequestPermission(string permission, Action<bool> callback)
        {
            RequestPermissions(new string[] { permission }, callback);
        }
        public static void RequestPermissions(string[] permissions, Action<bool> callback)
        {
            // Picks the lowest free code: with codes 0 and 2 pending, Count is 2, the range is
            // 0..2 and 1 is chosen. Count+1 candidates against Count keys always leaves at least
            // one free code.
            var requestCode = Enumerable.Range(0, _requests.Count + 1).First(k => !_requests.ContainsKey(k));
            _requests.Add(requestCode, callback);
            Activity.RequestPermissions(permissions, requestCode);
        }

        public static async Task<PermissionStatus> CheckWriteCalendarAsync()
        {
            var status = await Permissions.CheckStatusAsync<Permissions.CalendarWrite>();
            return status;
        }

        public static async Task<PermissionStatus> CheckReadCalendarAsync()
        {
            var status = await Permissions.CheckStatusAsync<Permissions.CalendarRead>();

            return status;
        }

        public static async Task<PermissionStatus> RequestWriteCalendarAsync()
        {
            var status = await Permissions.RequestAsync<Permissions.CalendarWrite>();

            return status;
        }

        public static async Task<PermissionStatus> RequestReadCalendarAsync()
        {
            var status = await Permissions.RequestAsync<Permissions.CalendarRead>();

            return status;
        }

        public static void RequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
            if (_requests.ContainsKey(requestCode))
            {
                var callback = _requests[requestCode];
                // Removing the entry before invoking frees the code for reuse even if the callback
                // throws.
                _requests.Remove(requestCode);
                // True only if every permission was granted; an empty grantResults array yields
                // true.
                callback?.Invoke(grantResults.All(x => x == Android.Content.PM.Permission.Granted));
            }
        }
    }
}
