/*
 * Sends files to and deletes them from blob storage through the WCF client from WcfClient.Get.
 * Each method builds a request, subscribes to the matching Completed event and then starts the
 * call, so the handler is in place before any reply arrives. One upload method reports through a
 * callback, and the other two calls return a Task that completes from the event. JPEG uploads pass
 * through the platform image resizer first.
 */
using Velrivel.AppLogic;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Interfaces;
using MobileCMS_DTO;
using MobileCMSServiceReference;
using ContentType = MobileCMS_DTO.ContentType;
using Microsoft.Maui.Controls;
using System;
using System.Threading.Tasks;

namespace Velrivel.Views.Helper
{
    public static class BlobUploadHelper
    {
        /// <summary>
        /// Callback style. The app id comes from UserData "appid", falling back to 0 if it is
        /// missing, whereas UploadBlobAsync uses the configured app id.
        /// </summary>
        public static void UploadBlob(ContentType contentType, byte[] bytes, string mimeType, string name, Action<UploadBlobCompletedEventArgs> result)
        {
            var wcf = WcfClient.Get();
            var request = new UploadBlobRequest();
            request.ContentType = (int)contentType;
            request.MimeType = mimeType;
            request.Name = name;
            request.Blob = bytes;
            request.AppId = Velrivel.Core.PCL.UserData.GetInt("appid", 0);
            request.BranchId = null;

            // Every completion, failed ones included, is passed to the caller, so the caller must
            // check e.Error.
            wcf.UploadBlobCompleted += (s, e) =>
            {
                result(e);
            };

            wcf.UploadBlobAsync(request);
        }


        /// <summary>
        /// Completes its task with the raw event args instead of throwing, so callers must inspect
        /// Error and Result themselves.
        /// </summary>
        public static Task<UploadBlobCompletedEventArgs> UploadBlobAsync(ContentType contentType, byte[] bytes, string name, string mimetype = "image/png")
        {
            var tcs = new TaskCompletionSource<UploadBlobCompletedEventArgs>();
            var wcf = WcfClient.Get();
            var request = new UploadBlobRequest();
            request.ContentType = (int)contentType;
            request.Name = name;
            request.Blob = bytes;
            request.AppId = App.I.Config.AppId;
            request.BranchId = null;
            request.MimeType = mimetype;

            wcf.UploadBlobCompleted += (s, e) =>
            {
                tcs.SetResult(e);
            };

            wcf.UploadBlobAsync(request);

            return tcs.Task;
        }

        public static Task<DeleteBlobAppFileCompletedEventArgs> DeleteBlobFile(string fullPath)
        {
            var tcs = new TaskCompletionSource<DeleteBlobAppFileCompletedEventArgs>();
            var wcf = WcfClient.Get();
            var request = new DeleteBlobAppFileRequest();
            request.FullPath = fullPath;
            request.AppId = App.I.Config.AppId;
            // Unlike the uploads, which send a null branch, a delete is scoped to the currently
            // selected branch.
            request.BranchId = App.BranchData.GetSelectedBranchIdInt();

            wcf.DeleteBlobAppFileCompleted += (s, e) =>
            {
                tcs.SetResult(e);
            };

            wcf.DeleteBlobAppFileAsync(request);

            return tcs.Task;
        }

        /// <summary>
        /// Always resizes the bytes first. Without a filename, it uploads under a new GUID plus
        /// ".jpg".
        /// </summary>
        public static void UploadJpeg(ContentType contentType, byte[] bytes, Action<UploadBlobCompletedEventArgs> result, bool resize = false, string filename = null)
        {
            bytes = ResizeJpeg(bytes);

            UploadBlob(contentType, bytes, "image/jpeg", filename ?? Guid.NewGuid().ToString() + ".jpg", result);
        }

        public static byte[] ResizeJpeg(byte[] bytes)
        {
            // Delegates to the platform-specific service registered with DependencyService,
            // passing 1500 as its size argument.
            return DependencyService.Get<IPlatformSpecificService>().ResizeImage(bytes, 1500);
        }
    }
}
