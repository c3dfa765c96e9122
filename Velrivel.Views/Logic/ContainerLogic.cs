/*
 * Downloads a fixed set of branding images for one app from the app builder and stores each one
 * locally under a name prefixed with the app id. The two platform methods await their downloads
 * one after another and then invoke the caller's callback. GetTaskImageDownload builds each
 * address as base/AppId/fileName. For AppId 12, "drawable-hdpi/logo.png" saved as "logo.png" is
 * fetched from base/12/drawable-hdpi/logo.png and stored as "12_logo.png".
 */
using System;
using System.Diagnostics;
using System.Net.Http;
using System.Threading.Tasks;
using Velrivel.AppLogic.Base;
using Velrivel.Models;
using Velrivel.Views.Interfaces;
using Velrivel.Views.Models.Container;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Logic
{
    public class ContainerLogic
    {
        /// <summary>
        /// Supplies the AppId used in both the download address and the saved file name.
        /// </summary>
        private ContainerItem _app;

        /// <summary>
        /// The app builder's address of the apps' graphics, from the setting VELRIVEL_APPBUILDER_URL (an
        /// environment variable; the start command and the tests point it at this machine), else the live one.
        /// </summary>
        static string _graphicsUri => Environment.GetEnvironmentVariable("VELRIVEL_APPBUILDER_URL") is { Length: > 0 } url ? url : "https://www.appbuilder.example/app";

        
       
        public ContainerLogic(ContainerItem app)
        {
            _app = app;
        }

        public async void SaveGraphicsiOS(Action action)
        {
            await GetTaskImageDownload("navbar_logo.png");
            await GetTaskImageDownload("navbar_logo@2x.png");

            // Fetched from the xhdpi folder but saved under the plain name "logo.png".
            await GetTaskImageDownload("drawable-xhdpi/logo.png", "logo.png");

            action();
        }

        public async void SaveGraphicsAndroid(Action action)
        {
            await GetTaskImageDownload("drawable-hdpi/app_icon.png", "app_icon.png");
            await GetTaskImageDownload("drawable-hdpi/logo.png", "logo.png");
            await GetTaskImageDownload("drawable-hdpi/navbar_logo.png", "navbar_logo.png");
            await GetTaskImageDownload("drawable-hdpi/notification_icon.png", "notification_icon.png");

            // The xhdpi downloads reuse the hdpi save names; for example, both logo downloads
            // target AppId_logo.png.
            await GetTaskImageDownload("drawable-xhdpi/app_icon.png", "app_icon.png");
            await GetTaskImageDownload("drawable-xhdpi/logo.png", "logo.png");
            await GetTaskImageDownload("drawable-xhdpi/navbar_bg.png", "navbar_bg.png");
            await GetTaskImageDownload("drawable-xhdpi/navbar_logo.png", "navbar_logo.png");
            await GetTaskImageDownload("drawable-xhdpi/notification_icon.png", "notification_icon.png");

            System.Diagnostics.Debug.WriteLine("graphics saved");

            action();
        }

        public async Task GetTaskImageDownload(string fileName, string saveFileName = "")
        {
            // With no save name given, the file keeps its relative path as its name, for example
            // "navbar_logo.png".
            if (saveFileName == "")
                saveFileName = fileName;

            // The download and save run on a thread-pool task, and the caller awaits that task.
            await Task.Run(async () =>
            {
                using (HttpClient wc = new HttpClient())
                {
                    try
                    {
                        // A request that takes longer than 30 seconds fails and lands in the catch
                        // below.
                        wc.Timeout = TimeSpan.FromSeconds(30);
                        var stream = await wc.GetStreamAsync(new Uri(_graphicsUri + "/" + _app.AppId + "/" + fileName));

                        Interface.File.SaveFile(_app.AppId + "_" + saveFileName, stream);
                    }
                    catch (Exception ex)
                    {


                        Debug.WriteLine("Getting image failed with exception: ");
                        Debug.WriteLine(ex);

                    }
                }
            });
        }

       
    }
}
