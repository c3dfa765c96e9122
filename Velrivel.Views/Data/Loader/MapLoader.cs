/*
 * Requests a static map image from the CMS web service, centred on a coordinate with a marker at
 * that same point. Both methods attach a completion handler to the client from WcfClient.Get
 * before starting the call, so the reply is not missed. GetStaticMap reports through a callback.
 * GetStaticMapAsync wraps the same event in a task.
 */
using Velrivel.AppLogic;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using Velrivel.Models;
using MobileCMSServiceReference;
using System;
using System.IO;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Data.Loader
{
    public class MapLoader
    {
        /// <summary>
        /// The callback is invoked only on success; on a service error, a null result or missing
        /// image bytes it is never called.
        /// </summary>
        public static void GetStaticMap(Action<ImageSource> action, double lat, double lng)
        {
            ImageSource image = null;
            MobileCMSServiceClient client = WcfClient.Get();

            client.GetStaticMapCompleted += delegate (object sender, GetStaticMapCompletedEventArgs e)
            {
                if (WcfClient.HasError(e.Error, false))
                {
                    return;
                }
                if (WcfClient.HasNullResult(e.Result))
                {
                    return;
                }
                if(e.Result.Data != null)
                {
                    // The stream factory creates a new MemoryStream over the same bytes each time
                    // the image source asks, so the image can be loaded more than once.
                    image = ImageSource.FromStream(() => new MemoryStream(e.Result.Data));
                    action(image);
                }
            };

            // lat goes into the X fields and lng into the Y fields for both centre and marker, at
            // zoom 15 and 1000 by 600.
            var req = new GetStaticMapRequest();
            req.CentreX = lat;
            req.CentreY = lng;
            req.MarkerX = lat;
            req.MarkerY = lng;
            req.Zoom = 15;
            req.Width = 1000;
            req.Height = 600;

            client.GetStaticMapAsync(req);
        }

        /// <summary>
        /// The task completes with null instead of faulting on any failure, so callers must check
        /// the result.
        /// </summary>
        public static Task<ImageSource> GetStaticMapAsync(double lat, double lng)
        {
            TaskCompletionSource<ImageSource> tcs = new TaskCompletionSource<ImageSource>();

            ImageSource image = null;
            MobileCMSServiceClient client = WcfClient.Get();

            client.GetStaticMapCompleted += delegate (object sender, GetStaticMapCompletedEventArgs e)
            {
                if (WcfClient.HasError(e.Error, false) == true || WcfClient.HasNullResult(e.Result) == true || e.Result.Data == null)
                {
                    tcs.SetResult(null);
                    return;
                }
                image = ImageSource.FromStream(() => new MemoryStream(e.Result.Data));
                tcs.SetResult(image);
                return;
            };

            var req = new GetStaticMapRequest();
            req.CentreX = lat;
            req.CentreY = lng;
            req.MarkerX = lat;
            req.MarkerY = lng;
            req.Zoom = 15;
            req.Width = 1000;
            req.Height = 600;

            client.GetStaticMapAsync(req);

            return tcs.Task;
        }
    }
}
