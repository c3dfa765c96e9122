/*
 * Backs a page for writing a new bulletin-board post or editing an existing one. The constructor
 * stores the section, group and category and sets the edit flags, and Initialize must then run to
 * fill the user name, icons, collections and the single group option. Photos from the camera or
 * picker are copied into in-memory byte buffers, rotated or resized, and kept as ImageScanItem
 * entries, at most five. Sending validates the text, then either uploads each photo as a blob and
 * posts a serialized content object, or in edit mode saves the body with photo names. Both paths
 * report progress through FeedbackSendText, toggle HasSendContent, CanGoBack and CanLeavePage, and
 * end by popping navigation.
 */
using Velrivel.AppLogic;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using Velrivel.Core.PCL.Serializer;
using Velrivel.Models;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Helper;
using Velrivel.Views.Helper.Interfaces;
using Velrivel.Views.Interfaces;
using Velrivel.Views.Objects;
using Velrivel.Views.Pages.List;
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;
using ContentType = MobileCMS_DTO.ContentType;
using System.Collections.ObjectModel;

namespace Velrivel.Views.Models.Content
{
    public class AddPrikbordContentModel : BaseModel
    {
        private readonly AppSection _section;
        /// <summary>
        /// Read for its Title in new mode and as the post being edited in edit mode, where its
        /// Body, OriginalBody, ImageUrlList and DataId are used.
        /// </summary>
        private readonly ContentItem _group;
        private readonly ContentItem _category;
        /// <summary>
        /// Both services are resolved once in the constructor through DependencyService and reused
        /// for capture, picking and rotation.
        /// </summary>
        private IMauiIntegrationService MauiIntegration;
        private IPlatformSpecificService PlatformService;
        private ObservableCollection<string> _groupOptions;
        /// <summary>
        /// The five-photo cap is checked only before adding, by IsPhotoLimitReached, so the
        /// collection itself does not enforce it.
        /// </summary>
        private ObservableCollection<ImageScanItem> _photos;
        private ImageScanItem _currentImageScanItem;
        private string _selectedGroupItem;
        private string _username;
        private string _userPostMessage;
        private string _groupName;
        private string _feedbackSendText;
        private string _messageToText;
        /// <summary>
        /// Holds the body as it was when editing began; CheckGoBackAsync compares it with the
        /// current text to tell whether anything changed.
        /// </summary>
        private string _originalUserPost;
        private ImageSource _cameraImage;
        private ImageSource _fileImage;
        private bool _inEditMode;
        private bool _enabledInEdit;
        private bool _reverseVisibleInEditmode;
        private bool _hasSendContent;

        /// <summary>
        /// Whether there is a message to send
        /// </summary>
        public bool HasSendContent
        {
            get { return _hasSendContent; }
            set
            {
                _hasSendContent = value;
                OnPropertyChanged(nameof(HasSendContent));
            }
        }

        /// <summary>
        /// Each command getter builds a new Command on every read, and each command only forwards
        /// to its async method.
        /// </summary>
        public override Command GoSendContent
        {
            get { return new Command(async obj => { await SendContentAsync(); }); }
        }

        public override Command GoBack
        {
            get { return new Command(async obj => { await CheckGoBackAsync(); }); }
        }

        public Command TakePictureCommand
        {
            get
            {
                return new Command(async obj => { await TakePictureAsync(); });
            }
        }

        public Command AddPictureCommand
        {
            get
            {
                return new Command(async obj => { await AddPictureAsync(); });
            }
        }

        /// <summary>
        /// The generic command receives the tapped ImageScanItem as its parameter and passes it on
        /// unchanged, so a null parameter reaches RemovePictureAsync and is ignored there.
        /// </summary>
        public Command RemoveImageCommand
        {
            get
            {
                return new Command<ImageScanItem>(async obj => { await RemovePictureAsync(obj); });
            }
        }

        public Command RotateImageCommand
        {
            get
            {
                return new Command<ImageScanItem>(async obj => { await RotatePictureAsync(obj); });
            }
        }

        /// <summary>
        /// Every text property looks up Translation on each read rather than caching, so the texts
        /// follow whatever table Translation holds at that moment.
        /// </summary>
        public string PlaceholderText
        {
            get
            {
                return Translation["addcontent_placeholder"];
            }
        }

        public string Ok
        {
            get
            {
                return Translation["pi_ok"];
            }
        }

        public string Cancel
        {
            get
            {
                return Translation["pi_cancel"];
            }
        }

        public string ContentTitle
        {
            get
            {
                return Translation["addcontent_title"];
            }
        }

        public string GenericYes
        {
            get
            {
                return Translation["generic_yes"];
            }
        }

        public string GenericNo
        {
            get
            {
                return Translation["generic_no"];
            }
        }

        public string TitleInvalid
        {
            get
            {
                return Translation["addcontent_title_invalid"];
            }
        }

        public string SummaryInvalid
        {
            get
            {
                return Translation["addcontent_summary_invalid"];
            }
        }

        public string TitlePhotoLimitReached
        {
            get
            {
                return Translation["addcontent_title_photolimit"];
            }
        }

        public string SummaryPhotoLimitReached
        {
            get
            {
                return Translation["addcontent_summary_photolimit"];
            }
        }

        public string TitleCheckCancel
        {
            get
            {
                return Translation["addcontent_title_cancel"];
            }
        }

        public string SummaryCheckChancel
        {
            get
            {
                return Translation["addcontent_summary_cancel"];
            }
        }

        public string RemoveImageTitle
        {
            get
            {
                return Translation["addcontent_remove_title"];
            }
        }

        public string RemoveImageSummary
        {
            get
            {
                return Translation["addcontent_remove_summary"];
            }
        }

        public string FeedbackPrepareSendText
        {
            get
            {
                return Translation["addcontent_feedback_send"];
            }
        }

        /// <summary>
        /// Used as a composite format string: SendPackage fills {0} with the current photo number
        /// and {1} with the total, for example 2 and 3 while the second of three photos uploads.
        /// </summary>
        public string FeedbackPreparePhotosText
        {
            get
            {
                return Translation["addcontent_feedback_photo"];
            }
        }

        public string FeedbackPrepareFinishText
        {
            get
            {
                return Translation["addcontent_feedback_finish"];
            }
        }

        public string FeedbackErrorText
        {
            get
            {
                return Translation["addcontent_feedback_error"];
            }
        }

        public string FeedbackPostNoAccess
        {
            get
            {
                return Translation["addcontent_feedback_error_noaccess"];
            }
        }

        public string TakePictureText
        {
            get
            {
                return Translation["addcontent_takepicture_text"];
            }
        }

        public string AddPictureText
        {
            get
            {
                return Translation["addcontent_addpicture_text"];
            }
        }

        public string MessageFromText
        {
            get { return Translation["addcontent_messsagefrom_text"]; }
        }

        public ObservableCollection<string> GroupOptions
        {
            get { return _groupOptions; }
            set
            {
                _groupOptions = value; 
                OnPropertyChanged("GroupOptions");
            }
        }

        public ObservableCollection<ImageScanItem> Photos
        {
            get { return _photos; }
            set
            {
                _photos = value; 
                OnPropertyChanged("Photos");
            }
        }

        public ImageScanItem CurrentImageScanItem
        {
            get { return _currentImageScanItem; }
            set
            {
                _currentImageScanItem = value;
                OnPropertyChanged("CurrentImageScanItem");
            }
        }

        public string SelectedGroupItem
        {
            get { return _selectedGroupItem;}
            set
            {
                _selectedGroupItem = value;
                OnPropertyChanged("SelectedGroupItem");
            }
        }

        public string UserName
        {
            get { return _username; }
            private set
            {
                _username = value;
                OnPropertyChanged("UserName");
            }
        }

        /// <summary>
        /// Every change re-runs CheckTextValue, so HasSendContent follows the text as the user
        /// types.
        /// </summary>
        public string UserPostMessage
        {
            get { return _userPostMessage; }
            set
            {
                Set(ref _userPostMessage, value);
                CheckTextValue();
            }
        }

        public string GroupName
        {
            get { return _groupName; }
            set
            {
                _groupName = value; 
                OnPropertyChanged("GroupName");
            }
        }

        public string FeedbackSendText
        {
            get { return _feedbackSendText; }
            set
            {
                _feedbackSendText = value; 
                OnPropertyChanged("FeedbackSendText");
            }
        }

        public string OriginalUserPost
        {
            get { return _originalUserPost; }
            set { Set(ref _originalUserPost, value); }
        }

        public string UserEditOptionText
        {
            get { return Translation["addcontent_message_edit_text"]; }
        }

        public string MessageToText
        {
            get { return _messageToText; }
            set
            {
                Set(ref _messageToText, value);
            }
        }

        /// <summary>
        /// Starts true and is inverted, not assigned, at each send, so its value depends on how
        /// many sends have been started.
        /// </summary>
        private bool _prepareContent = true;
        public bool PrepareContent
        {
            get { return _prepareContent; }
            set
            {
                _prepareContent = value;
                OnPropertyChanged("PrepareContent");
            }
        }

        public ImageSource CameraImage
        {
            get { return _cameraImage; }
            set { _cameraImage = value; OnPropertyChanged("CameraImage"); }
        }

        public ImageSource FileImage
        {
            get { return _fileImage; }
            set { _fileImage = value; OnPropertyChanged("FileImage"); }
        }

        public ImageSource RemoveImage { get; set; }
        public ImageSource RotateImage { get; set; }

        public bool InEditMode { get { return _inEditMode; } set { Set(ref _inEditMode, value); } }

        private bool _canLeavePage;
        public bool CanLeavePage { get { return _canLeavePage; } set { Set(ref _canLeavePage, value); } }
        public bool EnabledInEdit { get { return _enabledInEdit; } set { Set(ref _enabledInEdit, value); } }
        public bool ReverseVisibleInEditmode { get { return _reverseVisibleInEditmode; } set { Set(ref _reverseVisibleInEditmode, value); } }

        /// <summary>
        /// EnabledInEdit and ReverseVisibleInEditmode are both the opposite of the edit flag, so in
        /// edit mode they start false and in new mode true.
        /// </summary>
        public AddPrikbordContentModel(AppSection section, ContentItem group, ContentItem category, bool editMode = false)
        {
            _section = section;
            _group = group;
            _category = category;
            InEditMode = editMode;
            EnabledInEdit = !InEditMode;
            ReverseVisibleInEditmode = !InEditMode;
            MauiIntegration = DependencyService.Get<IMauiIntegrationService>();
            PlatformService = DependencyService.Get<IPlatformSpecificService>();
        }

        public void Initialize()
        {
            // A missing stored user name falls back to the account's person name, which is first
            // written to local data and then read back, so later calls find it stored.
            UserName = App.LocalData.GetString(LocalData.SOCIALLOGIN_USER);
            if (String.IsNullOrEmpty(UserName) && UsersGroupsModel.I.AccountInfo != null)
            {
                App.LocalData.SetString(LocalData.SOCIALLOGIN_USER, UsersGroupsModel.I.AccountInfo.PersonName);
                UserName = App.LocalData.GetString(LocalData.SOCIALLOGIN_USER);
            }
            // The icons take the page background color, except when that equals
            // App.Settings.Color1, in which case white is used.
            Microsoft.Maui.Graphics.Color backColor = base.BackColor;
            if (base.BackColor == App.Settings.Color1)
                backColor = Colors.White;
            CameraImage = ImageLoader.GetSvgImage("argon", "Photography", backColor);
            FileImage = ImageLoader.GetSvgImage("argon", "Picture-1", backColor);
            RemoveImage = ImageLoader.GetSvgImage("argon", "Error-3", backColor);
            RotateImage = ImageLoader.GetSvgImage("argon", "Refresh-2", backColor);
            // Assigning the text already runs CheckTextValue; the explicit call further down
            // repeats it after the collections exist.
            UserPostMessage = string.Empty;
            GroupOptions = new ObservableCollection<string>();
            Photos = new ObservableCollection<ImageScanItem>();
            CanLeavePage = false;
            CheckTextValue();
            GroupName = _group.Title;
            // The group list only ever holds the current group's title, which is also preselected.
            GroupOptions.Add(GroupName);
            SelectedGroupItem = GroupName;
            MessageToText = Translation["addcontent_messageTo_text"];
            FeedbackSendText = FeedbackPrepareSendText;
            // InitializeEditMode contains no await, so it completes before Initialize returns even
            // though its task is not awaited.
            if (InEditMode)
                InitializeEditMode();
        }

        private async Task InitializeEditMode()
        {
            // OriginalBody is preferred whenever it is not null; Body is used only otherwise.
            OriginalUserPost = _group.OriginalBody != null ? _group.OriginalBody : _group.Body;
            UserPostMessage = OriginalUserPost;
            foreach (var x in _group.ImageUrlList)
                Photos.Add(new ImageScanItem(x, 0) { LoadingControl = true, EditControls = false });
        }

        private void CheckTextValue()
        {
            // A null or whitespace-only message counts as empty, so "   " leaves HasSendContent
            // false.
            var postMessage = UserPostMessage != null ? UserPostMessage.Trim() : string.Empty;
            HasSendContent = !string.IsNullOrEmpty(postMessage);
        }

        private async Task TakePictureAsync()
        {
            // The photo limit is checked before the permission prompt, so a full list never asks
            // for camera access.
            if (await IsPhotoLimitReached())
                return;
            var permission = await DependencyService.Get<IPermissionService>().CheckCameraPermissionAsync();
            // Any status other than Granted, including a denied or limited one, shows the alert
            // and stops without capturing.
            if (permission.Status != Microsoft.Maui.ApplicationModel.PermissionStatus.Granted)
            {
                await Application.Current.MainPage.DisplayAlert(string.Empty, Translation["qr_access_failed_explained"], Translation["generic_ok"]);
                return;
            }
            var result = await MauiIntegration.CapturePhotoAsync();
            await Task.Run(async () => { await GiveStreamToMethodAsync(result); }); // need circumvent to fix Android error...
        }

        private async Task GiveStreamToMethodAsync(Stream photo)
        {
            Device.BeginInvokeOnMainThread(() => AddImageCollection(photo)); // this contains strings but underwater,
                                        // so all GUI content should be called with MainThread.BeginInvokeOnMainThread()
        }

        /// <summary>
        /// Unlike taking a picture, picking asks no permission here and processes the stream on the
        /// calling thread rather than through Task.Run.
        /// </summary>
        private async Task AddPictureAsync()
        {
            if (await IsPhotoLimitReached())
                return;

            var result = await MauiIntegration.SelectPhotoAsync();
            AddImageCollection(result);
        }

        private async Task RemovePictureAsync(ImageScanItem current)
        {
            // Items without an image or stream are ignored, and removal happens only after the
            // user confirms.
            if (current == null || current.Image == null || current.Stream == null)
                return;

            var answer = await Application.Current.MainPage.DisplayAlert(RemoveImageTitle, RemoveImageSummary, GenericYes, GenericNo);
            if (!answer)
                return;

            Photos.Remove(current);
        }

        /// <summary>
        /// Each tap rotates the item's current bytes by another 90 degrees without resizing, so
        /// four taps bring a photo back to its starting orientation.
        /// </summary>
        private async Task RotatePictureAsync(ImageScanItem current)
        {
            if (current == null || current.Image == null || current.Stream == null)
                return;
            // LoadingControl is cleared before the new buffer is built, and the replacement stream
            // is set on the main thread.
            current.LoadingControl = false;
            Device.BeginInvokeOnMainThread(async () =>
            {
                // The item is found again by FileName, so with two items sharing a name only the
                // first one would receive the rotated stream.
                Photos.FirstOrDefault(x => x.FileName == current.FileName).SetStream(await StreamToMemoryStreamFunction(current.Stream(), true));
            });
        }
    
        private async Task<bool> IsPhotoLimitReached()
        {
            // The count includes photos already loaded by URL in edit mode, so a post that already
            // has five images cannot get another one.
            if (Photos.Count >= 5)
            {
                await Application.Current.MainPage.DisplayAlert(TitlePhotoLimitReached, SummaryPhotoLimitReached, Ok);
                return true;
            }
            return false;
        }

        /// <summary>
        /// A null stream adds nothing. A placeholder with a fresh GUID name is listed first so the
        /// entry appears at once, and its stream is filled once the copy is ready.
        /// </summary>
        private async void AddImageCollection(Stream photo)
        {
            if (photo == null)
                return;

            var guid = $"{Guid.NewGuid()}.jpeg";
            Photos.Add(new ImageScanItem(null, guid, 0) { EditControls = false });
            var imageCopy = await StreamToMemoryStreamFunction(photo);
            // The GUID name is unique to this call, so the lookup finds exactly the placeholder
            // added above.
            Photos.FirstOrDefault(x => x.FileName == guid).SetStream(imageCopy);
            OnPropertyChanged("Photos");
        }

        /// <summary>
        /// Reads the whole stream from position 0 into one byte array, so the stream must be
        /// seekable with a known Length, and returns a factory that wraps the same bytes in a new
        /// MemoryStream on each call.
        /// </summary>
        private async Task<Func<Stream>> StreamToMemoryStreamFunction(Stream photo, bool rotate = false)
        {
            byte[] bytes;
            photo.Seek(0, SeekOrigin.Begin);
            bytes = new byte[photo.Length];
            await photo.ReadAtLeastAsync(bytes, bytes.Length, throwOnEndOfStream: false);
            // Traced cases: a new photo on Android is rotated 90 degrees and then resized; a new
            // photo on another platform is only resized; the rotate command rotates 90 degrees on
            // every platform and never resizes.
            if (Microsoft.Maui.Devices.DeviceInfo.Platform == DevicePlatform.Android || rotate == true)
                bytes = PlatformService.RotateImage(bytes, 90);
            if (rotate == false)
                bytes = BlobUploadHelper.ResizeJpeg(bytes);
#pragma warning disable CS1998
            return () => { return new MemoryStream(bytes); };
#pragma warning restore CS1998
        }

        private async Task SendContentAsync()
        {
            // An invalid post shows the alert and leaves all flags untouched, so the user can
            // correct the text and send again.
            if (!ValidateUserInput())
            {
                await Application.Current.MainPage.DisplayAlert(TitleInvalid, SummaryInvalid, Ok);
                return;
            }
            // Sending and going back are disabled for the whole send; in edit mode a failed save
            // turns going back on again and shows the error text.
            HasSendContent = false;
            CanGoBack = false;
            PrepareContent = !PrepareContent;
            if (InEditMode)
            {
                if (await EditPackage())
                    await PopDetailPageAsync();
                else
                {
                    CanGoBack = true;
                    FeedbackSendText = FeedbackErrorText;
                }
            }
            else
                await SendPackage();
        }

        /// <summary>
        /// Sends only names, not image data: each photo becomes a connection whose Description is
        /// the part of its FileName after the last '/', for example "a/b/c.jpeg" gives "c.jpeg".
        /// </summary>
        private Task<bool> EditPackage()
        {
            var request = new SaveContentRequest();
            var contentObject = new ContentObject();
            var wcf = WcfClient.Get();
            var connections = new List<Connection>();
            foreach (var connection in Photos)
                connections.Add(new Connection { ContribId = 0, ContentType = (int)ContentType.Photo, Description = connection.FileName.Split('/').Last() });
            request.AppId = App.I.Config.AppId;
            // The hash is derived from the app id's decimal text through DataHelper.PasswordHash,
            // the same way as in SendPackage.
            request.Hash = DataHelper.PasswordHash(request.AppId.ToString());
            request.SectionId = _section.Id;
            request.Body = UserPostMessage;
            request.ClassboardCategory = _category.DataId;
            request.ContentId = _group.DataId;
            request.ContentStatus = (int)ContentStatus.Published;
            request.PublishToApp = true;
            request.Connections = connections.ToArray();
            FeedbackSendText = FeedbackPrepareFinishText;
            // The returned task completes when SaveContentCompleted fires: false when the client
            // reports an error or a null result, true otherwise.
            var tcs = new TaskCompletionSource<bool>();

            // Subscribing and starting the call happen on a thread-pool thread, so this method
            // returns the pending task straight away.
            Task.Run(() =>
            {
                wcf.SaveContentCompleted += (s, e) =>
                {
                    if (WcfClient.HasError(e.Error) || WcfClient.HasNullResult(e.Result))
                        tcs.SetResult(false);
                    else
                        tcs.SetResult(true);
                };
                wcf.SaveContentAsync(request);
            });

            return tcs.Task;
        }

        /// <summary>
        /// Returns false only when the trimmed post is empty and a user name is known; in every
        /// other combination the input counts as valid.
        /// </summary>
        public bool ValidateUserInput()
        {
            return !(string.IsNullOrEmpty(UserPostMessage.Trim()) && !String.IsNullOrEmpty(UserName));
        }

        private async Task SendPackage()
        {
            var request = new AddContentItemRequest();
            var contentObject = new ContentObject();
            var wcf = WcfClient.Get();
            // Hides the controls bound to this flag as soon as a new post starts sending.
            ReverseVisibleInEditmode = false;

            try
            {
                int count = 0;
                // Photos upload one after another, and each step updates the progress text before
                // its upload starts.
                foreach (var s in Photos)
                {
                    count++;
                    FeedbackSendText = String.Format(FeedbackPreparePhotosText, count, Photos.Count);
                    var streamcopy = s.Stream();
                    // The MemoryStream is created with a buffer exactly as long as the copied
                    // stream, so after CopyTo ToArray returns just the image bytes, for example
                    // 200000 bytes for a 200000-byte photo.
                    using (MemoryStream sr = new MemoryStream(new byte[streamcopy.Length]))
                    {
                        streamcopy.CopyTo(sr);
                        var result = await BlobUploadHelper.UploadBlobAsync(ContentType.PrikbordPost, sr.ToArray(), s.FileName);
                        // A photo whose upload reports an error is left out of the post, and
                        // sending carries on with the remaining photos.
                        if (result.Error == null)
                            contentObject.ContribConnections.Add(new ContribConnection(0, ContentType.Photo, result.Result.FileName.Split('/').Last()));
                    }
                }

                FeedbackSendText = FeedbackPrepareFinishText;
                request.AppId = App.I.Config.AppId;
                request.Hash = DataHelper.PasswordHash(request.AppId.ToString());
                contentObject.ContentType = ContentType.PrikbordPost;
                contentObject.ContentStatus = ContentStatus.Published;
                contentObject.Body = UserPostMessage;
                contentObject.SectionId = _section.Id;
                // The group's DataId is stored both as ContribConnection2 and as a
                // PrikbordCategory connection next to the uploaded photo connections.
                contentObject.ContribConnection2 = _group.DataId;
                contentObject.ContribConnections.Add(new ContribConnection(_group.DataId, ContentType.PrikbordCategory));
                // The content object travels as a serialized string inside the service's Content
                // record, with publish and add dates both set to the current UTC time.
                var content = new MobileCMSServiceReference.Content
                {
                    AppId = _section.AppId,
                    SectionId = _section.Id,
                    ContentStatus = (int)ContentStatus.Published,
                    ContentType = (int)ContentType.PrikbordPost,
                    PublishDate = DateTime.UtcNow,
                    AddDate = DateTime.UtcNow,
                    ContentObject = new ObjectSerializer().SerializeObject(contentObject)
                };
                request.Item = content;
                EventHandler<AddContentItemCompletedEventArgs> handler = null;
                handler = (s, e) =>
                {
                    // The handler unsubscribes itself first, so it reacts to this one completion
                    // only.
                    wcf.AddContentItemCompleted -= handler;
                    if (WcfClient.HasError(e.Error) || WcfClient.HasNullResult(e.Result))
                        ProcessFeedback(FeedbackErrorText);
                    else
                    {
                        // A completed call with a false result is handled as having no access;
                        // only a true result pops the page, on the main thread.
                        if (!e.Result)
                            ProcessFeedback(FeedbackPostNoAccess);
                        else
                        {
                            Device.BeginInvokeOnMainThread(async () =>
                            {
                                await PopNavigationAsync();
                            });
                        }
                    }
                };

                wcf.AddContentItemCompleted += handler;

                wcf.AddContentItemAsync(request);
            }
            catch (Exception ex)
            {
                FeedbackSendText = FeedbackErrorText;
                CanGoBack = true;
            }
        }

        private void ProcessFeedback(string feedback)
        {
            // After a failed send the page may be left without the confirmation prompt, because
            // CheckGoBackAsync checks CanLeavePage first.
            CanGoBack = true;
            CanLeavePage = true;
            FeedbackSendText = feedback;
        }

        public async Task CheckGoBackAsync()
        {
            // Leaves without asking when a new post fails validation, or when an edited post is
            // unchanged and still valid. For example, a new post containing "Hi" goes on to the
            // prompt instead.
            if ((!InEditMode && !ValidateUserInput()) ||
                (InEditMode && OriginalUserPost == UserPostMessage && ValidateUserInput()))
            {
                await PopNavigationAsync();
            }
            else
            {
                if (CanLeavePage)
                {
                    await PopNavigationAsync();
                    return;
                }
                // Edit mode and new mode use different confirmation texts, and only Ok leaves the
                // page.
                var answer =
                InEditMode ? await Application.Current.MainPage.DisplayAlert(Translation["prikbord_feedback_return_title"], Translation["prikbord_feedback_return_text"], Ok, Cancel) :
                await Application.Current.MainPage.DisplayAlert(TitleCheckCancel, SummaryCheckChancel, Ok, Cancel);
                if (!answer)
                    return;
                await PopNavigationAsync();
            }
        }

        private async Task PopDetailPageAsync()
        {
            // Removes the first ClassboardDetailPage from the stack, so the pop at the end returns
            // past it to the list.
            var classboardDetail = Navigation.NavigationStack.FirstOrDefault(p => p is ClassboardDetailPage);
            if (classboardDetail != null && Navigation.NavigationStack.Contains(classboardDetail))
                Navigation.RemovePage(classboardDetail);
            ClassboardItemsModel classboardOverviewModel = null;
            // The list page is looked up by platform, ContentCollectionPage on iOS and
            // ContentListPage elsewhere, and the last such page in the stack is used.
            classboardOverviewModel = DeviceInfo.Platform == DevicePlatform.iOS ? Application.Current.MainPage.Navigation.NavigationStack.LastOrDefault(p => p is Velrivel.Views.Pages.List.ContentCollectionPage).BindingContext as ClassboardItemsModel :
                 Application.Current.MainPage.Navigation.NavigationStack.LastOrDefault(p => p is ContentListPage).BindingContext as ClassboardItemsModel;
            // Reinstate(false) runs only when that page's BindingContext is a
            // ClassboardItemsModel, so a list bound to another model is left as it is.
            if (classboardOverviewModel != null)
                await classboardOverviewModel.Reinstate(false);
            await PopNavigationAsync();
        }

        private async Task PopNavigationAsync()
        {
            // Going back is allowed again before the pop, so the flag is already restored whether
            // or not the pop succeeds.
            CanGoBack = true;
            await Navigation.PopAsync();
        }
    }
}
