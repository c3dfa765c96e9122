/*
 * Prepares a picture from a stream for upload: on Init it resizes the image as JPEG, passes it
 * through the platform rotate call with 0 degrees, shows it and keeps those bytes as the base
 * copy. The rotate commands change a running degree total and re-render from that base copy. The
 * send command uploads the current bytes with GalleryIndex through the BaseModel given to the
 * constructor, then closes the page on success. Init must run before rotating or sending, because
 * it replaces CopyStream and first sets ImageBytes.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Models;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Helper;
using Velrivel.Views.Helper.Interfaces;
using Velrivel.Views.Interfaces;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Networking;
using System;
using System.IO;
using System.Threading.Tasks;

namespace Velrivel.Views.Models.Generic
{
    public class PicturePreviewModel : BaseModel, IPageParameter
    {
        public Command SendCommand => new Command(async () => await SendImageAsync());
        public Command RotateCounterImageCommand => new Command(async () => await RotateImageAsync(true));
        public Command RotateImageCommand => new Command(async () => await RotateImageAsync());

        /// <summary>
        /// OriginalStream is only read in the constructor. CopyStream starts as that same stream
        /// and is replaced in ProcessImage by a MemoryStream over the resized bytes, and every
        /// rotation reads from it.
        /// </summary>
        Stream OriginalStream;
        Stream CopyStream;

        /// <summary>
        /// Holds the bytes currently shown, which SendImageAsync uploads; it stays null until
        /// ProcessImage has run.
        /// </summary>
        byte[] ImageBytes;

        ImageSource _image;
        public ImageSource Image
        {
            get => _image;
            set => Set(ref _image, value);
        }
        public ImageSource RotateImage { get; set; }
        public ImageSource SendImage { get; set; }

        /// <summary>
        /// Running total in degrees that is never wrapped: three clockwise taps give 270 and a
        /// fourth gives 360, while one counterclockwise tap from zero gives -90.
        /// </summary>
        private int _rotationAmount;
        public int RotationAmount
        {
            get { return _rotationAmount; }
            private set { Set(ref _rotationAmount, value); }
        }

        private bool _isSending;
        public bool IsSending
        {
            get { return _isSending; }
            set { Set(ref _isSending, value); }
        }

        private bool _previewMode;
        public bool PreviewMode
        {
            get { return _previewMode; }
            set { Set(ref _previewMode, value); }
        }

        private bool _isEditing;
        public bool IsEditing
        {
            get { return _isEditing; }
            set { Set(ref _isEditing, value); }
        }

        public string FeedbackProcess => Translation["chat_preview_send_image"];

        private BaseModel BaseModel { get; set; }

        public PicturePreviewModel(BaseModel baseModel, Stream stream)
        {
            BaseModel = baseModel;
            OriginalStream = stream;
            this.CopyStream = OriginalStream;
        }

        async Task ProcessImage(Stream image, bool rotationNeeded)
        {
            if (image == null)
                return;
            // The stream is rewound before the whole Length is read in a single Read call.
            image.Seek(0, SeekOrigin.Begin);
            var bytes = new Byte[image.Length];
            image.Read(bytes, 0, bytes.Length);

            bytes = BlobUploadHelper.ResizeJpeg(bytes);

            // A turn of 0 sends the image through the same platform call that rotations use, so
            // the stored base copy has already been through it.
            bytes = DependencyService.Get<IPlatformSpecificService>().RotateImage(bytes, 0);
            Image = ImageSource.FromStream(await Convert(bytes));
            CopyStream = await ConvertToStream(bytes);
            ImageBytes = bytes;

        }

        private async Task RotateImageAsync(bool counterclockwise = false)
        {
            IsEditing = true;
            await Task.Run(async () =>
            {
                if (counterclockwise)
                    RotationAmount -= 90;
                else RotationAmount += 90;

                // Each rotation starts again from the base copy and applies the full total, so
                // turns do not stack: clockwise then counterclockwise gives a total of 0 and the
                // initial view again.
                var stream = CopyStream;
                stream.Seek(0, SeekOrigin.Begin);
                var bytes = new Byte[stream.Length];
                stream.Read(bytes, 0, bytes.Length);


                bytes = BlobUploadHelper.ResizeJpeg(bytes);

                // Rotating, updating Image and ImageBytes, and clearing IsEditing all happen on
                // the main thread, so IsEditing stays true while the background read and resize
                // run.
                await Device.InvokeOnMainThreadAsync(async() =>
                {
                    bytes = DependencyService.Get<IPlatformSpecificService>().RotateImage(bytes, RotationAmount);
                    Func<Stream> a = await Convert(bytes);
                    Image = ImageSource.FromStream(a);
                    ImageBytes = bytes;
                     IsEditing = false;
                });
            });
        }

        private async Task<Func<Stream>> Convert(byte[] bytes)
        {
            return () => new MemoryStream(bytes);
        }
        private async Task<Stream> ConvertToStream(byte[] bytes)
        {
            return new MemoryStream(bytes);
        }


        async Task SendImageAsync()
        {
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                await App.Current.MainPage.DisplayAlert("", Translation["action_save_wrong_generic"] + "\n" +
                    Translation["action_save_wrong_connection"], Translation["generic_ok"]);
                return;
            }
            try
            {
                // After Init, PreviewMode is true, so this flips it to false and IsSending to
                // true; CanGoBack false blocks back navigation during the upload.
                PreviewMode = !PreviewMode;
                IsSending = !PreviewMode;
                CanGoBack = false;
                // A false result shows an error, keeps the page open and restores preview mode and
                // back navigation.
                if (!await BaseModel.RemitPictureResponse(ImageBytes, GalleryIndex))
                {
                    PreviewMode = true;
                    IsSending = !PreviewMode;
                    CanGoBack = true;
                    await App.Current.MainPage.DisplayAlert("", Translation["action_save_wrong_generic"] + "\n" +
                        Translation["action_photo_remit_error"], Translation["generic_ok"]);
                    return;
                }
                await Navigation.PopAsync();
            }
            catch (Exception)
            {
                // An exception also restores preview mode and back navigation and shows an error.
                PreviewMode = true;
                IsSending = !PreviewMode;
                CanGoBack = true;
                await App.Current.MainPage.DisplayAlert("", Translation["action_save_wrong_generic"] + "\n" +
                    Translation["action_photo_remit_error"], Translation["generic_ok"]);
                return;
            }
        }

        private int _galleryIndex;
        public int GalleryIndex
        {
            get { return _galleryIndex; }
            set { Set(ref _galleryIndex, value); }
        }

        /// <summary>
        /// A non-null parameter must be a boxed int or the cast throws. The rotate icon uses
        /// BackColor except when that equals App.Settings.Color1, where white is used; the send
        /// icon is always white. ProcessImage runs last, so Image and ImageBytes are set after the
        /// icons.
        /// </summary>
        public async Task Init(object parameter)
        {
            if (parameter != null)
                GalleryIndex = (int)parameter;
            PreviewMode = true;
            IsSending = !PreviewMode;
            IsEditing = false;
            Color color = BackColor;
            if (BackColor == App.Settings.Color1)
                color = Colors.White;

            SendImage = ImageLoader.GetSvgImage("argon", "Send-Message-2", Microsoft.Maui.Graphics.Colors.White);

            RotateImage = ImageLoader.GetSvgImage("argon", "Refresh-2", color);
            await ProcessImage(CopyStream, true);

        }

        /// <summary>
        /// Returns at once and changes no state.
        /// </summary>
        public Task Reinstate(object parameter)
        {
            return Task.CompletedTask;
        }
    }
}
