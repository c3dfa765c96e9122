/*
 * Lets shared code pick a file through Android's document picker and get back its contents as an
 * in-memory stream along with its display name. SelectFile stores the filter and a completion
 * callback in static properties of a nested activity, starts that activity from
 * MediaPickerActivity.Instance, and returns a task. The task completes when the activity reports
 * back. The activity opens the picker, copies the chosen content, reads the name, invokes the
 * callback and finishes itself. Because this state is static, a call made before the previous one
 * completes replaces that call's filter and callback.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Velrivel.AppLogic.Objects;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Threading.Tasks;
using Velrivel.Droid.Implementations.CustomActivities;
using Velrivel.Views;
using Microsoft.Maui.Controls;
using Velrivel.Views.Interfaces;
using Android.OS;

using Android.Database;
using Android.Provider;
using Android.Runtime;
using IFilePicker = Velrivel.Views.Interfaces.IFilePicker;



[assembly: Microsoft.Maui.Controls.Dependency(typeof(Velrivel.App.Droid.Implementations.IFilePickerImpl))]
namespace Velrivel.App.Droid.Implementations
{
    public class IFilePickerImpl : IFilePicker
    {
        public async Task<(bool success, Stream stream, string filename)> SelectChatFile(string filter = "*/*")
        {
            return await this.SelectFile(filter);

        }

        public Task<(bool success, Stream stream, string filename)> SelectFile(string filter = null)
        {


            // Must be set before the activity starts, because OnCreate reads it there.
            FilePickerActivity.Filter = filter;

            var tcs = new TaskCompletionSource<(bool success, Stream stream, string fileName)>();



            // The callback completes this particular call's task; TaskCompletionSource.SetResult
            // throws if it is invoked twice for the same call.
            FilePickerActivity.OnResult = (x) =>
            {
                tcs.SetResult(x);
            };

            Intent intent = new Intent(MediaPickerActivity.Instance, typeof(FilePickerActivity));
            MediaPickerActivity.Instance.StartActivity(intent);

            return tcs.Task;
        }





        [Activity(Label = "SelectFileActivity", Theme = "@style/CustomTheme")]
        class FilePickerActivity : Activity
        {
            public static string Filter { get; set; }

            public static Action<(bool success, Stream stream, string fileName)> OnResult { get; set; }

            protected override void OnCreate(Android.OS.Bundle savedInstanceState)
            {
                base.OnCreate(savedInstanceState);

                 Intent intent = new Intent(Intent.ActionGetContent);


               
                // The broad base type lets ExtraMimeTypes do the narrowing. For example, the
                // filter "pdf,image/png" gives "pdf" mapped through FileHelper.GetMimeType, while
                // "image/png" is kept as is.
                intent.SetType("*/*");

                if (!string.IsNullOrWhiteSpace(Filter))
                {
                    string[] mimeTypes = Filter.Split(",");
                    mimeTypes = mimeTypes.Select(x => x.Contains('/') ? x : Velrivel.Views.Helper.FileHelper.GetMimeType(x)).ToArray();
                    intent.PutExtra(Intent.ExtraMimeTypes, mimeTypes);
                }
               
               
                // Only the action changes to ActionOpenDocument, so the type and MIME-type extras
                // set above still apply.
                intent.SetAction(Intent.ActionOpenDocument);

                // The request code is this activity's hash code; OnActivityResult does not check
                // it.
                StartActivityForResult(intent, this.GetHashCode());
            }

            protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
            {

                // A missing URI, for example when the user cancels, yields the failure tuple
                // whatever resultCode is.
                if (data?.Data != null)
                {
                   



                    // The whole document is copied into memory, so the returned stream stays
                    // readable after the resolver stream is disposed and the activity finishes.
                    // Large files are held fully in RAM.
                    Stream sFile =  ContentResolver.OpenInputStream(data.Data);
                    var ms = new MemoryStream();
                    sFile.CopyTo(ms);
                    sFile.Dispose();
                    ms.Position = 0;


                    var cursor = ContentResolver.Query(data.Data, null, null, null, null);
                    int nameIndex = cursor.GetColumnIndex(IOpenableColumns.DisplayName);
                    // Stays empty when the query returns no row.
                    string fileName = string.Empty;
                    if (cursor.MoveToNext())
                    {
                        fileName = cursor.GetString(nameIndex);
                    }
                    cursor.Close();



                    OnResult((true, ms, fileName));
                }
                else
                {
                    base.OnActivityResult(requestCode, resultCode, data);
                    OnResult((false, null, null));
                }

                // Runs on both branches, so the invisible helper activity never stays on the back
                // stack.
                this.Finish();
            }
        }
    }


}
