/*
 * Declares an activity holding static references: setting Instance also records it as
 * CMSApi.Helper.LastActiveActivity, and ActivityType stores a type.
 */
using Android.App;
using Android.OS;
using System;

namespace Velrivel.Droid.Implementations.CustomActivities
{
    [Activity(Label = "ContainerActivity", Theme = "@style/CustomTheme")]
    public class ContainerActivity : Activity
    {
        private static Activity _instance;
        public static Activity Instance { get => _instance; set { _instance = value; CMSApi.Helper.LastActiveActivity = value; } }
        public static Type ActivityType { get; set; }

    }
}
