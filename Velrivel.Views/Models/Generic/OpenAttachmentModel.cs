/*
 * Shows the attachments of one chat message and lets the user save or share the selected one. Init
 * receives the message as its page parameter, copies every CMSChatAttachment into Attachments and
 * makes the first one current. It also copies that attachment's IsImage, FilePath and Image into
 * the bound properties. DownloadCommand later works from DocumentFileUri, after checking storage
 * write permission and branching on platform and on whether the path is remote.
 */
using Velrivel.Models;
using Velrivel.Views.Helper.Interfaces;
using Velrivel.Views.Interfaces;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using MobileCMS_DTO.Objects;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Velrivel.AppLogic.Base;

namespace Velrivel.Views.Models.Generic
{
    public class OpenAttachmentModel : BaseModel, Helper.Interfaces.IPageParameter
    {
        private readonly AppSection _section;
        private ObservableCollection<BaseChatModel.CMSChatAttachment> _attachemnts;

        private ChatMessage Message { get; set; }
        public ObservableCollection<BaseChatModel.CMSChatAttachment> Attachments
        {
            get
            {
                return _attachemnts;
            }
            set
            {
                Set(ref _attachemnts, value);
            }
        }

        private BaseChatModel.CMSChatAttachment _attachment;
        public BaseChatModel.CMSChatAttachment Attachment
        {
            get
            {
                return _attachment;
            }
            set
            {
                Set(ref _attachment, value);
            }
        }

        private string _selectedAttachmentUrl;
        public string SelectedAttachmentUrl
        {
            get
            {
                return _selectedAttachmentUrl;
            }
            set
            {
                Set(ref _selectedAttachmentUrl, value);
            }
        }

        private bool _isImage;
        public bool IsImage
        {
            get
            {
                return _isImage;
            }
            set
            {
                Set(ref _isImage, value);
            }
        }

        private string _documentFileUri = string.Empty;
        public string DocumentFileUri
        {
            get
            {
                return _documentFileUri;
            }
            set
            {
                Set(ref _documentFileUri, value);
            }
        }

        private ImageSource _imageDocument;
        public ImageSource ImageDocument
        {
            get
            {
                return _imageDocument;
            }
            set
            {
                Set(ref _imageDocument, value);
            }
        }

        /// <summary>
        /// Overrides the base command; each read builds a new Command. Init sets HasDownloadButton
        /// so the base page shows it.
        /// </summary>
        public override Command DownloadCommand => new Command(async () => await DownloadImage());
        public string AttachmentDownloadText => Translation["attachment_download_text"];

        public OpenAttachmentModel(AppSection section)
        {
            _section = section;
        }

        /// <summary>
        /// The parameter must be a ChatMessage with at least one CMSChatAttachment. Otherwise
        /// Message is null or First throws InvalidOperationException, and IsLoading stays true.
        /// Attachments is replaced on every call, so a repeated Init does not append to earlier
        /// items.
        /// </summary>
        public async Task Init(object parameter)
        {
            Attachments = new ObservableCollection<BaseChatModel.CMSChatAttachment>();

            Message = (parameter as ChatMessage);

            HasDownloadButton = true;

            IsLoading = true;

            // OfType skips attachments of any other type and any null entries.
            foreach(var attachment in Message.Attachments.OfType<BaseChatModel.CMSChatAttachment>())
            {
                Attachments.Add(attachment);
            }

            Attachment = Attachments.First();
            IsImage = Attachment.IsImage;
            DocumentFileUri = Attachment.FilePath;
            ImageDocument = Attachment.Image;
            IsLoading = false;
        }

        private async Task DownloadImage()
        {
            // Without a granted status the user sees a fixed English alert and nothing is shared
            // or downloaded.
            var permission = await DependencyService.Get<IPermissionService>().CheckStorageWritePermissionAsync();
            if (permission.Status != PermissionStatus.Granted)
            {
                await Application.Current.MainPage.DisplayAlert(
                    "Permission error",
                    "grant storage writing access",
                    "Ok");
                return;
            }

            var filepath = DocumentFileUri;

            /*
             * On iOS we need a link for the UIActivityController
             * Just a file path (file://....) is not enough since this is just for Images/PDFs/etc. and not for word files for instance.
             */
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                Interface.Share.ShareItem("", "", filepath, null);
                return;
            }

            // Remote URLs are downloaded into a "Velrivel" folder; local paths are passed to the
            // system share sheet.
            if (filepath.StartsWith("http"))
            {
                // StartsWith("http") also matches "https" URLs.
                await Interface.File.DownloadFile(filepath, null, "Velrivel");
            }
            else
            {
                Interface.Share.ShareItem("", "", filepath, null);
            }
        }

        /// <summary>
        /// Does nothing, so the model keeps whatever Init last loaded when the page is reinstated.
        /// </summary>
        public Task Reinstate(object parameter)
        {
            return Task.CompletedTask;
        }
    }
}
