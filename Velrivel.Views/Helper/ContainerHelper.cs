/*
 * Downloads a platform-dependent set of an app's container images from blob storage into the local
 * documents folder. Each entry maps a blob path, resolved through ContainerFileHelper.GetBlobUrl,
 * to a local file name that gets the app id as a prefix.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Helper
{
    public static class ContainerHelper
    {
        /// <summary>
        /// Android downloads both hdpi and xhdpi variants, but each such pair maps to the same
        /// local name, so both writes target one file and only one of them survives.
        /// </summary>
        private static readonly Dictionary<string, string> androidImages = new Dictionary<string, string>()
        {
            { "drawable-hdpi/app_icon.png", "app_icon.png" },
            { "drawable-hdpi/logo.png", "logo.png" },
            { "drawable-hdpi/navbar_logo.png", "navbar_logo.png" },
            { "drawable-hdpi/notification_icon.png", "notification_icon.png" },
            { "drawable-xhdpi/app_icon.png", "app_icon.png" },
            { "drawable-xhdpi/logo.png", "logo.png" },
            { "drawable-xhdpi/navbar_bg.png", "navbar_bg.png" },
            { "drawable-xhdpi/navbar_logo.png", "navbar_logo.png" },
            { "drawable-xhdpi/notification_icon.png", "notification_icon.png" }
        };

        /// <summary>
        /// Keys are blob paths and values are local names; the logo comes from the Android xhdpi
        /// folder.
        /// </summary>
        private static readonly Dictionary<string, string> iOSImages = new Dictionary<string, string>()
        {
            { "navbar_logo.png", "navbar_logo.png" },
            { "navbar_logo@2x.png", "navbar_logo@2x.png" },
            { "drawable-xhdpi/logo.png", "logo.png" }
        };

        /// <summary>
        /// Returns true only when every image in the list was saved. A failed image is logged and
        /// skipped, so the rest still download. For app 42, "drawable-xhdpi/logo.png" is saved as
        /// "42_logo.png".
        /// </summary>
        public static async Task<bool> DownloadContainerImages(int appId)
        {
            // Every platform other than iOS uses the Android list.
            var list = Device.RuntimePlatform == Device.iOS ? iOSImages : androidImages;
            var httpClient = new HttpClient();
            try
            {
                var folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }

                var allSaved = true;
                foreach (var image in list)
                {
                    try
                    {
                        var imgUrl = ContainerFileHelper.GetBlobUrl(appId, image.Key);

                        using (Stream contentStream = await httpClient.GetStreamAsync(imgUrl))
                        using (var fileStream = File.Create(Path.Combine(folder, $"{appId}_{image.Value}")))
                        {
                            await contentStream.CopyToAsync(fileStream);
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.ToString());
                        allSaved = false;
                    }
                }

                return allSaved;
            }
            finally
            {
                // The client is created per call and disposed even if preparing the folder throws.
                httpClient?.Dispose();
            }
        }
    }
}
