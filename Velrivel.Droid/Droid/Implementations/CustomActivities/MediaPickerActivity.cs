/*
 * Launches the system image picker as soon as it is created. Each chosen image is read into a
 * MemoryStream on a thread-pool thread and passed to
 * IMediaPickerImpl.MediaData.I.SelectPictureAction on the main thread. When MultiImage allows
 * several picks, the action runs once per image, in whatever order the copies finish. A cancelled
 * or data-less result invokes the action with null. The activity finishes as soon as the result
 * arrives, without waiting for the copies.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Database;
using Android.Graphics;
using Android.Media;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Renderscripts;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Velrivel.App.Droid.Implementations;
using Velrivel.Views.Interfaces;
using Java.Lang;
using Java.Nio;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Microsoft.Maui.Controls;
using Activity = Android.App.Activity;
using Stream = System.IO.Stream;

namespace Velrivel.Droid.Implementations.CustomActivities
{
    [Activity(Label = "SelectPictureActivity", Theme = "@style/CustomTheme")]
    public class MediaPickerActivity : Activity
    {
        /// <summary>
        /// Request code that ties the picker result back to this activity in OnActivityResult.
        /// </summary>
        public static readonly int PickImageId = 1000;

        public static Activity Instance { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            var intent = new Intent(Intent.ActionPick);
            intent.SetType("image/*");
            intent.SetAction(Intent.ActionGetContent);
            intent.PutExtra(Intent.ExtraAllowMultiple, IMediaPickerImpl.MediaData.I.MultiImage);

            StartActivityForResult(intent, PickImageId);
        }


        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (requestCode == PickImageId)
            {
                if (resultCode == Result.Ok && data != null)
                {
                    // A single pick comes back in Data; several picks come back in ClipData with
                    // Data left null.
                    if (data.Data != null)
                    {
                        SingleImagePicked(data.Data);
                    }
                    else if (data.ClipData.ItemCount > 0)
                    {
                        MultipleImagesPicked(data.ClipData);
                    }
                    // Finishing here does not wait for the background copies queued above.
                    Finish();

                }
                else
                {
                    IMediaPickerImpl.MediaData.I.SelectPictureAction.Invoke(null);
                    Finish();
                }
            }
        }

        void MultipleImagesPicked(ClipData data)
        {
            List<Android.Net.Uri> list = new List<Android.Net.Uri>();
            for (int i = 0; i < data.ItemCount; i++)
            {
                SingleImagePicked(data.GetItemAt(i).Uri);
                list.Add(data.GetItemAt(i).Uri);
            }
        }


        void SingleImagePicked(Android.Net.Uri image)
        {
            // The content read runs on a pool thread so it stays off the UI thread; only the
            // callback is posted back.
            ThreadPool.QueueUserWorkItem(o =>
            {
                var stream = UriToImageStream(image);
                Device.BeginInvokeOnMainThread(() =>
                {
                    lock (IMediaPickerImpl.MediaData.I.SelectPictureAction)
                    {
                        IMediaPickerImpl.MediaData.I.SelectPictureAction.Invoke(stream);
                    }
                });
            });
        }

        /// <summary>
        /// Copies the whole content into memory so the source stream can be closed before the copy
        /// is returned.
        /// </summary>
        MemoryStream UriToImageStream(Android.Net.Uri image)
        {
            MemoryStream imageStream = new MemoryStream();
            using (Stream inputStream = ContentResolver.OpenInputStream(image))
            {
                inputStream.CopyTo(imageStream);
            }
            // Rewinds so the receiver reads from the first copied byte instead of the end.
            imageStream.Position = 0;

            return imageStream;
        }

        Bitmap NGetBitmap(Android.Net.Uri uriImage)
        {
            return MediaStore.Images.Media.GetBitmap(this.ContentResolver, uriImage);
        }
    }
}
