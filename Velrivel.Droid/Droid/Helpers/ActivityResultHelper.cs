/*
 * Routes an activity result to the callback registered in ActivityDataResult under its request
 * code. The callback gets the picked content's input stream and display name, or a pair of nulls
 * when no intent came back. Request codes without a callback are ignored.
 */
using Android.App;
using Android.Content;
using Android.Telecom;
using AndroidX.DocumentFile.Provider;
using Java.IO;
using Java.Lang;
using System;
using System.Collections.Generic;
using System.IO;

namespace Velrivel.Droid.Helpers
{
    public static class ActivityResultHelper
    {
        public static void OnActivityResult(Activity activity, int requestCode, Android.App.Result resultCode, Intent intent)
        {
            if (ActivityDataResult.ContainsKey(requestCode))
            {
                if (intent == null)
                {
                    // The callback still runs, with both values null, so a waiting caller is
                    // completed rather than left pending.
                    ActivityDataResult[requestCode](new ValueTuple<Stream, string>(null, null));
                    return;
                }
                var url = intent.Data;
                var stream = activity.ContentResolver.OpenInputStream(url);
                string docFileName = DocumentFile.FromSingleUri(activity, url).Name;
                ActivityDataResult[requestCode]((stream, docFileName));
            }
        }

        /// <summary>
        /// Callers register here by request code before starting the activity; this class never
        /// removes entries, so a code keeps its callback for later results.
        /// </summary>
        public static Dictionary<int, Action<(Stream, string)>> ActivityDataResult = new Dictionary<int, Action<(Stream, string)>>();

    }
}
