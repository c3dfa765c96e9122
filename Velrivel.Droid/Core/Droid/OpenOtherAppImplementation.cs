using Android.App;
using Android.Content;
using Android.Net;
using Velrivel.Core.PCL;
using System;
using Application = Android.App.Application;

namespace Velrivel.Core.Droid
{
    public class OpenOtherAppImplementation : IOpenOtherApp
    {
        Context _context;

        public void OpenOtherApp()
        {
            _context = Application.Context;
            string packageName = "com.debenu.camscannerfree";
            
            if (IsPackageInstalled(packageName, _context))
            {
                Intent intent =  _context.PackageManager.GetLaunchIntentForPackage(packageName);

                _context.StartActivity(intent);
            }
            else 
            {
                //open cam play store

                Intent marketIntent = new Intent(Intent.ActionView, Android.Net.Uri.Parse("market://details?id=" + packageName));
                marketIntent.SetFlags(ActivityFlags.NewTask);

                _context.StartActivity(marketIntent);
            }
            
               
        }

        private static bool IsPackageInstalled(string packageName, Context context)
        {
            try
            {
                return context.PackageManager.GetPackageInfo(packageName, Android.Content.PM.PackageInfoFlags.Activities) != null;
            }
            catch (Android.Content.PM.PackageManager.NameNotFoundException)
            {
                return false;
            }
        }

    }
}
