/*
 * Creates or updates a home-screen launcher shortcut for a container app chosen by its id, with an
 * icon downloaded from that container's files. The icon is fetched first, and if no bitmap comes
 * back the callback runs and no shortcut is made. On API 26 and later, ShortcutManager pins a
 * shortcut under the fixed id "shortcut", or updates it if one is already pinned. Older versions
 * send the launcher's install-shortcut broadcast instead. ResetContainerIcon sends the matching
 * uninstall broadcast, and the remaining members return fixed values or an image source built from
 * the primary icon URL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.OS;
using Velrivel.AppLogic.Base;
using Velrivel.Droid.Implementations.CustomActivities;
using Velrivel.Views.Helper;
using Velrivel.Views.Interfaces;
using Java.Lang;
using Microsoft.Maui.Controls;
using System;


using Android.Net;
using Android.OS;

using Android.Webkit;
using Android.Webkit;

using Android.Content;

using Microsoft.Maui.Controls;
using IContainer = Velrivel.Views.Interfaces.IContainer;


[assembly: Microsoft.Maui.Controls.Dependency(typeof(Velrivel.App.Droid.Implementations.IContainerImpl))]
namespace Velrivel.App.Droid.Implementations
{
    public class IContainerImpl : IContainer, IContainerService
    {

        /// <summary>
        /// Reassigned to the application context at the start of SetContainerIcon and
        /// ResetContainerIcon, so nothing here reads a stale value.
        /// </summary>
        private Context context;

        public IContainerImpl()
        {
        }

        public static Activity Instance { get; set; }


        public void SetContainerIcon(int appid, Action action)
        {

            // The configured full app name becomes the shortcut label when the caller gives none.
            string name = Velrivel.AppLogic.Base.App.I.Config.FullName;

            this.SetContainerIcon(appid, name, action);



        }

        public void SetContainerIcon(int appid, string name, Action action)
        {



            context = global::Android.App.Application.Context;

            // The data URI carries the app id, and the component is ContainerActivity's type,
            // resolved through its static Instance as the package context.
            var appLink = new Intent(Intent.ActionView,
                                        Android.Net.Uri.Parse($"http://velrivel/{appid}"),
                                        ContainerActivity.Instance,
                                        ContainerActivity.ActivityType);
            // Only the action is swapped to ActionMain, so the data URI and the component set
            // above are kept.
            appLink.SetAction(Intent.ActionMain);

            // The two lookups differ only in the boolean flag: the first URL is tried, and the
            // second is used only if downloading the first throws.
            string fileName = ContainerFileHelper.GetContainerFile(appid, "drawable-xhdpi/app_icon.png", true);
            string fallback = ContainerFileHelper.GetContainerFile(appid, "drawable-xhdpi/app_icon.png", false);




            var iconBitmap = GetImageBitmapFromUrl(fileName, fallback);

            // Null covers both downloads failing and empty or undecodable data; the callback still
            // runs so the caller is never left waiting.
            if (iconBitmap == null)
            {
                action?.Invoke();
                return;
            }




            Intent intent = new Intent();
            // API 26 (Android 8.0) is where pinning through ShortcutManager takes over from the
            // launcher install broadcast.
            if ((int)Build.VERSION.SdkInt >= 26)
            {
                ShortcutManager shortcutManager = (ShortcutManager)context.GetSystemService(Class.FromType(typeof(ShortcutManager)));


                ShortcutInfo shortcut;

                // Because the id is the constant "shortcut", at most one pinned shortcut exists,
                // and a call for another app id replaces its label, icon and intent.
                shortcut = new ShortcutInfo.Builder(context, "shortcut")
                    .SetShortLabel(name)

                    .SetIcon(Icon.CreateWithBitmap(iconBitmap))
                    .SetIntent(appLink)
                    .Build();


                // An already-pinned shortcut is updated in place; otherwise the launcher is asked
                // to pin it, with a null callback so no confirmation comes back.
                if (shortcutManager.PinnedShortcuts.Any(x => x.Id == "shortcut"))
                {
                    shortcutManager.UpdateShortcuts(new List<ShortcutInfo>() { shortcut });
                }
                else
                {
                    shortcutManager.RequestPinShortcut(shortcut, null);
                }



            }
            else
            {
                intent.PutExtra(Intent.ExtraShortcutIntent, appLink);
                intent.PutExtra(Intent.ExtraShortcutName, name);
                intent.PutExtra(Intent.ExtraShortcutIcon, iconBitmap);
                // Pre-26 path: the launcher's legacy broadcast, carrying the target intent, label
                // and bitmap as extras.
                intent.SetAction("com.android.launcher.action.INSTALL_SHORTCUT");

                context.SendBroadcast(intent);
            }

            // The callback runs once the request is issued, not once the launcher or user has
            // accepted it.
            action?.Invoke();
        }

        /// <summary>
        /// Downloads synchronously on the calling thread with caching disabled. On any exception it
        /// retries once with the fallback URL, and that recursive call gets no fallback, so there
        /// are at most two attempts. An empty response returns null without trying the fallback.
        /// </summary>
        private Bitmap GetImageBitmapFromUrl(string url, string fallbackUrl = null)
        {
            Bitmap imageBitmap = null;

            using (var webClient = new System.Net.WebClient())
            {
                try
                {
                    webClient.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
                    var imageBytes = webClient.DownloadData(url);
                    if (imageBytes != null && imageBytes.Length > 0)
                    {
                        imageBitmap = BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
                    }
                }
                catch
                {
                    if (fallbackUrl != null)
                    {
                        imageBitmap = GetImageBitmapFromUrl(fallbackUrl);
                    }

                }
            }

            return imageBitmap;
        }

        /// <summary>
        /// Removal only goes through the legacy uninstall broadcast, with the label "App" and an
        /// intent to ContainerActivity; any exception is swallowed and only written to the console.
        /// </summary>
        public void ResetContainerIcon()
        {
            try
            {
                context = global::Android.App.Application.Context;

                var appLink = new Intent(context, typeof(ContainerActivity));
                appLink.SetAction(Intent.ActionMain);

                var intent = new Intent();
                intent.PutExtra(Intent.ExtraShortcutIntent, appLink);
                intent.PutExtra(Intent.ExtraShortcutName, "App");
                intent.SetAction("com.android.launcher.action.UNINSTALL_SHORTCUT");
                context.SendBroadcast(intent);
            }
            catch (System.Exception e)
            {
                System.Console.Write("App Shortcut not able to remove");
            }

        }

        public bool CheckIfIconExist(int appid)
        {
            return this.HasContainerIcon(appid);

        }

        /// <summary>
        /// Returns true for every app id, so CheckIfIconExist is true as well.
        /// </summary>
        public bool HasContainerIcon(int appid)
        {
            return true;
        }

        public ImageSource GetIconFile(int appid)
        {
            string fileName = ContainerFileHelper.GetContainerFile(appid, "drawable-xhdpi/app_icon.png", true);
            string fallback = ContainerFileHelper.GetContainerFile(appid, "drawable-xhdpi/app_icon.png", false);

            // Only the primary URL is used; the System.Uri constructor throws if fileName is not
            // an absolute URI.
            return ImageSource.FromUri(new System.Uri(fileName));
        }

        public ImageSource GetAppIcon()
        {
            return null;
        }

        public int GetCurrentIcon()
        {
            throw new System.NotSupportedException();
        }
    }
}
