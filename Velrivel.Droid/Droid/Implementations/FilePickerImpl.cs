/*
 * Opens the system chooser for any file type and completes a task when MediaPickerActivity
 * returns. The result comes back through a callback stored in ActivityResultHelper under key 232.
 * The chat picker accepts only office and PDF documents by name, and the general picker accepts
 * any file that yields a stream.
 */
using Android.Content;
using Velrivel.Droid.Helpers;
using Velrivel.Droid.Implementations.CustomActivities;
using Velrivel.Views.Interfaces;
using System;
using System.IO;
using System.Threading.Tasks;
using IFilePicker = Velrivel.Views.Interfaces.IFilePicker;

namespace Velrivel.Droid.Implementations
{
    public class FilePickerImpl : IFilePicker
    {
        public Task<(bool, Stream, String)> SelectChatFile(string filter = "*/*")
        {
            Intent sharingIntent = new Intent(Intent.ActionGetContent);
            // Every MIME type is offered; SelectChatFile filters by extension only after the pick.
            sharingIntent.SetType("*/*");

            Intent chooserIntent = Intent.CreateChooser(sharingIntent, "Choose a file");
            var tcs = new TaskCompletionSource<(bool, Stream, String)>();
            // Storing under key 232 replaces any callback left there earlier, including one from
            // SelectFile.
            ActivityResultHelper.ActivityDataResult[232] = (result) =>
            {
                String filename = result.Item2?.ToLowerInvariant();

                // The name is matched case-insensitively: "Report.PDF" passes, while "photo.jpg"
                // or a missing name fails.
                if (filename != null && (filename.EndsWith(".pdf") ||
                    filename.EndsWith(".doc") || filename.EndsWith(".docx") ||
                    filename.EndsWith(".ppt") || filename.EndsWith(".pptx") ||
                    filename.EndsWith(".xls") || filename.EndsWith(".xlsx")))
                {
                    // On success the caller owns the returned stream and must dispose it.
                    tcs.SetResult((true, result.Item1, result.Item2));
                }
                else
                {
                    // A rejected file's stream is disposed here, so the caller gets nulls and no
                    // open handle.
                    result.Item1?.Dispose();
                    tcs.SetResult((false, null, null));
                }
            };

            // The task returned below stays pending until the callback above runs.
            MediaPickerActivity.Instance.StartActivityForResult(chooserIntent, 232);

            return tcs.Task;
        }

        public Task<(bool, Stream, String)> SelectFile(string filter = "*/*")
        {
            Intent sharingIntent = new Intent(Intent.ActionGetContent);
            sharingIntent.SetType("*/*");

            Intent chooserIntent = Intent.CreateChooser(sharingIntent, "Choose a file");
            var tcs = new TaskCompletionSource<(bool, Stream, String)>();
            ActivityResultHelper.ActivityDataResult[232] = (result) =>
            {
                // Any file with a stream is accepted whatever its type; the name is passed on as
                // received.
                if (result.Item1 != null)
                {
                    tcs.SetResult((true, result.Item1, result.Item2));
                }
                else
                {
                    tcs.SetResult((false, null, null));
                }

            };

            MediaPickerActivity.Instance.StartActivityForResult(chooserIntent, 232);

            return tcs.Task;

        }
    }
}
