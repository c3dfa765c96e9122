using Android.App;
using Android.Content;
using Velrivel.Core.PCL;
using System;
using System.Text;

namespace Velrivel.Core.Droid
{
    public class LocalizationImplementation : ILocalization
    {
        public string GetString(string Id)
        {

            Context ctx = global::Android.App.Application.Context;
            var settingName = new AppConfigImplementation().GetValue("Lang_" + Id);
            if (!string.IsNullOrEmpty(settingName))
            {
                return settingName;
            }

            int resId = ctx.Resources.GetIdentifier(Id, "string", ctx.PackageName);
            if (resId != 0)
            {
                return ctx.Resources.GetString(resId);
            }

            System.Console.WriteLine("Velrivel.Core.Droid.LocalizationImplementation.GetString : Warning! Resource not found for ID " + Id);
            return "";
        }
    }
}
