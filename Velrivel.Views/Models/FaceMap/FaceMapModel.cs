/*
 * A view model for a profile page that shows one user account, lets the owner edit biography,
 * subtitle, phone, website, birthday and picture, and offers mail, browser, chat and call actions
 * for the shown person. The constructor copies the account into bindable properties and works out
 * the visibility flags. ToggleEdit starts editing, and the Biography and Subtitle setters also
 * mark StartedEdit. Saving compares the edited values with UserAccount, validates them in
 * CheckProfileAsync, uploads a pending picture held in MediaStream, and sends the profile through
 * SaveProfileAsync, whose reply arrives on a WCF completion event. Leaving goes through
 * QuestionDispose and PopOrReturn, which offer to save or discard and hand the saved account to a
 * ProfileListModel found in the navigation stack.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using Velrivel.Models;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Helper;
using Velrivel.Views.Helper.Interfaces;
using Velrivel.Views.Interfaces;
using Velrivel.Views.Logic;
using Velrivel.Views.Models.Content;
using Velrivel.Views.Models.Generic;
using Velrivel.Views.Pages.FaceMap;
using Velrivel.Views.Pages.Generic;
using FFImageLoading.Maui;
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using Mopups.Services;
using System.Net;
using System.Text.RegularExpressions;
using UserAccount = Velrivel.Views.Models.Content.ProfileListModel.UserAccount;

namespace Velrivel.Views.Models.FaceMap
{
    public class FaceMapModel : BaseModel
    {
        #region Fields
        /// <summary>
        /// Shared by every instance and used as the base value in the MaxLength arithmetic; _maxInt
        /// starts from it.
        /// </summary>
        public static int bioLength = Int32.MaxValue;

        /// <summary>
        /// _validWebsite starts true, and within this class the ValidWebsite property is only read,
        /// so the website-changed tests reduce to "differs from the stored value" unless something
        /// outside sets it false.
        /// </summary>
        private bool _allowEditing, _validWebsite = true;

        private byte[] _arr;
        private string _bio, _subtitle, _itext = "", _ptext = "", _phonenumber, _website, _birthday, _stext = "", _birthdayFormatted;
        /// <summary>
        /// The _oldStateShow* flags hold the last show-setting that was saved, so the setting
        /// commands can tell whether the toggle on UserAccount really changed.
        /// </summary>
        private bool _editMode, _hasImage, _hasPhone, _dispose, _oldStateShowPhone, _oldStateShowMail, _hasBirthday, _oldStateShowBirthday;
        private bool _startedEdit;

        /// <summary>
        /// Starts at bioLength so that the constructor's first read of MaxLength returns bioLength.
        /// </summary>
        private int _maxInt = bioLength;


        public ResourceDictionary Resources = Data.Loader.ResourceDictionaryLoader.LoadResources(false);
        private Stream _stream;
        private UserAccount _userAccount, _savedAccount;

        private SvgImageSource _fileImage, _cameraImage;
        private ImageSource _phoneSvg, _mailSvg, _websiteSvg, _chatSvg, _birthdaySvg, _profileImage, _phone3Svg, _mail3Svg, _website3Svg, _chat3Svg, _birthday3Svg;
        private int _externalOptionsWidth;
        private Command _appearingCommand;
        private Command _takePictureCommand;
        private Command _selectPictureCommand;
        #endregion
        #region Properties
        public string PhoneSettingsHeader { get { return Translation["facemap_phone_settings_header"]; } }
        public string EmailSettingsHeader { get { return Translation["facemap_email_settings_header"]; } }
        public string BirthdaySettingsHeader { get { return Translation["facemap_birthday_settings_header"]; } }

        public string PhoneShowDescription { get { return Translation["facemap_phone_show"]; } }
        public string EmailShowDescription { get { return Translation["facemap_email_show"]; } }
        public string BirthdayShowDescription { get { return Translation["facemap_birthday_show"]; } }

        public string PickADateDescription { get { return Translation["generic_pick_a_date"]; } }
        public string WebsiteText { get { return Translation["generic_website"]; } }
        public string MailText { get { return Translation["generic_mail"]; } }
        public string PhoneText { get { return Translation["generic_phone"]; } }
        public string BirthdayText { get { return Translation["generic_birthday"]; } }
        public string ChatText { get { return Translation["generic_chat"]; } }
        public string ChatStartText { get { return Translation["generic_chat_text"]; } }

        public ImageSource PhoneSvg
        {

            get { return _phoneSvg; }
            set { Set(ref _phoneSvg, value); }
        }
        public ImageSource MailSvg
        {

            get { return _mailSvg; }
            set { Set(ref _mailSvg, value); }
        }
        public ImageSource WebsiteSvg
        {

            get { return _websiteSvg; }
            set { Set(ref _websiteSvg, value); }
        }
        public ImageSource ChatSvg
        {

            get { return _chatSvg; }
            set { Set(ref _chatSvg, value); }
        }

        public ImageSource ProfileImage
        {

            get { return _profileImage; }
            set { Set(ref _profileImage, value); }
        }
        public ImageSource BirthdaySvg
        {

            get { return _birthdaySvg; }
            set { Set(ref _birthdaySvg, value); }
        }

        public ImageSource PhoneSvgColor3
        {

            get { return _phone3Svg; }
            set { Set(ref _phone3Svg, value); }
        }
        public ImageSource MailSvgColor3
        {

            get { return _mail3Svg; }
            set { Set(ref _mail3Svg, value); }
        }
        public ImageSource WebsiteSvgColor3
        {

            get { return _website3Svg; }
            set { Set(ref _website3Svg, value); }
        }
        public ImageSource ChatSvgColor3
        {

            get { return _chat3Svg; }
            set { Set(ref _chat3Svg, value); }
        }
        public int ExternalOptionsWidth
        {

            get { return _externalOptionsWidth; }
            set { Set(ref _externalOptionsWidth, value); }
        }

        public DataTemplate ItemTemplate { get; set; }

        public Command AppearingCommand
        {
            get { return _appearingCommand; }
            set { Set(ref _appearingCommand, value); }
        }

        public Command TakePictureCommand
        {
            get { return _takePictureCommand; }
            set { Set(ref _takePictureCommand, value); }
        }


        public Command SelectPictureCommand
        {
            get { return _selectPictureCommand; }
            set { Set(ref _selectPictureCommand, value); }
        }
        #endregion
        #region Instances

        public FaceMapModel(AppSection section, UserAccount userAccount)
        {
            UserAccount = userAccount;
            Section = section;

            // The picture is loaded from a URI only when the account has an image address;
            // otherwise no image source is set.
            ProfileImage = !String.IsNullOrEmpty(userAccount.ProfileImageField) ? ImageSource.FromUri(new Uri(userAccount.ProfileImageField)) : null;
            // MaxLength still returns bioLength here, so the value passed is bioLength minus the
            // biography length. The setter turns that back into the length itself: with a
            // 12-character biography, _maxInt becomes 12.
            MaxLength = MaxLength - (userAccount.BiographyField?.Length ?? 0);
            HasImage = userAccount.HasImage;
            HasPhone = userAccount.HasPhone;
            HasBirthday = userAccount.HasBirthday;
            SaveText = Translation["generic_save_changes"];
            ImageText = Translation["generic_take_image"];
            ImagePickerText = Translation["generic_pick_image"];
            // UserAccount is assigned first because the Biography and Subtitle setters compare
            // against it. Because the values come from that same account, StartedEdit is not
            // raised during construction.
            Biography = userAccount.BiographyField;
            Subtitle = userAccount.SubtitleField;
            PhoneNumber = userAccount.PhoneField;
            // The website is kept lowercased and never null, so the change checks compare against
            // "" and not null when the account has no website.
            Website = !String.IsNullOrEmpty(userAccount.WebsiteField) ? userAccount.WebsiteField.ToLower() : "";
            Birthday = userAccount.BirthdayField;
            BirthdayFormatted = userAccount.BirthdayFormatted != null ? userAccount.BirthdayFormatted : "";
            CameraImage = ImageLoader.GetSvgImage("argon", "Photography", App.Settings.Color3);
            FileImage = ImageLoader.GetSvgImage("argon", "Picture-1", App.Settings.Color3);
            SavedAccount = null;
            _oldStateShowPhone = UserAccount.ShowPhone;
            _oldStateShowMail = UserAccount.ShowMailAddress;
            _oldStateShowBirthday = UserAccount.ShowBirthday;
            AppearingCommand = new Command(async () => await AppearingAsync());
            TakePictureCommand = new Command(async () => await TakePictureAsync());
            SelectPictureCommand = new Command(async () => await SelectPictureAsync());
            WebsiteSvg = ImageLoader.GetSvgImage("feather", "Globe", App.Settings.Color1);
            MailSvg = ImageLoader.GetSvgImage("feather", "Mail", App.Settings.Color1);
            PhoneSvg = ImageLoader.GetSvgImage("feather", "Phone-Call", App.Settings.Color1);
            ChatSvg = ImageLoader.GetSvgImage("feather", "Message-Circle", App.Settings.Color1);
            BirthdaySvg = ImageLoader.GetSvgImage("feather", "Calendar", App.Settings.Color1);

            WebsiteSvgColor3 = ImageLoader.GetSvgImage("feather", "Globe", App.Settings.Color3);
            MailSvgColor3 = ImageLoader.GetSvgImage("feather", "Mail", App.Settings.Color3);
            PhoneSvgColor3 = ImageLoader.GetSvgImage("feather", "Phone-Call", App.Settings.Color3);
            ChatSvgColor3 = ImageLoader.GetSvgImage("feather", "Message-Circle", App.Settings.Color3);

            // The app-wide settings gate each field, and the account's own show flags apply on top
            // of them.
            ConfigShowPhone = App.Settings.ProfileListShowPhone;
            ConfigShowMail = App.Settings.ProfileListShowMail;
            ConfigShowBirthday = App.Settings.ProfileListShowBirthday;

            // Phone and birthday also need a non-empty value to be visible. Mail needs only the
            // two flags, and the website needs only a value.
            EmailIsVisible = ConfigShowMail && userAccount.ShowMailAddress;
            PhoneIsVisible = ConfigShowPhone && userAccount.ShowPhone && !String.IsNullOrEmpty(userAccount.PhoneField);
            BirthdayIsVisible = ConfigShowBirthday && userAccount.ShowBirthday && !String.IsNullOrEmpty(userAccount.BirthdayField);
            WebsiteIsVisible = !String.IsNullOrEmpty(userAccount.WebsiteField);

            // The width depends on UserAccount's flags, not on the *IsVisible properties set just
            // above.
            CheckExternalOptionsWidth();
        }

        /// <summary>
        /// Reserves 55 units for each external action the account exposes: phone, website, mail and
        /// chat. For example, with phone and mail visible the width is 110, and with all four it is
        /// 220. ToggleEdit calls it again, so it picks up flag changes when edit mode switches.
        /// </summary>
        private void CheckExternalOptionsWidth()
        {
            ExternalOptionsWidth = 0;

            int iWidth = 55;

            if (UserAccount.IsPhoneVisible)
                ExternalOptionsWidth += iWidth;
            if (UserAccount.IsWebsiteVisible)
                ExternalOptionsWidth += iWidth;
            if (UserAccount.IsMailAddressVisible)
                ExternalOptionsWidth += iWidth;
            if (UserAccount.AvailableForChat)
                ExternalOptionsWidth += iWidth;


        }
        #endregion
        #region Strings
        public string Biography
        {
            get { return _bio; }
            set
            {
                // UpdateBiography decides whether _bio changes. PropertyChanged is raised even
                // when it returns early.
                UpdateBiography(value);

                OnPropertyChanged(nameof(Biography));
            }
        }
        public string Subtitle
        {
            get { return _subtitle; }
            set
            {
                UpdateSubtitle(value);

                OnPropertyChanged(nameof(Subtitle));
            }
        }


        public string PhoneNumber
        {
            get { return _phonenumber; }
            set
            {
                Set(ref _phonenumber, value);
            }
        }

        public string Website
        {
            get { return _website; }
            set
            {
                Set(ref _website, value);
            }
        }

        public string Birthday
        {
            get { return _birthday; }
            set
            {
                Set(ref _birthday, value);
            }
        }

        public string BirthdayFormatted
        {
            get { return _birthdayFormatted; }
            set
            {
                Set(ref _birthdayFormatted, value);
            }
        }

        public string ImagePickerText
        {
            get { return _ptext; }
            set { Set(ref _ptext, value); }
        }
        public string ImageText
        {
            get { return _itext; }
            set { Set(ref _itext, value); }
        }
        public string SaveText
        {
            get { return _stext; }
            set { Set(ref _stext, value); }
        }

        public int MaxLength
        {
            get { return _maxInt; }
            set
            {
                // Stores bioLength minus the value passed. Both callers pass bioLength minus a
                // length, so MaxLength ends up holding the current biography length and not the
                // number of characters left.
                _maxInt = bioLength - value;

                OnPropertyChanged(nameof(MaxLength));

            }
        }
        #endregion
        #region Toggles
        public bool AllowEditing
        {
            get { return _allowEditing; }
            set { Set(ref _allowEditing, value); }
        }
        public bool EditMode
        {
            get { return _editMode; }
            set { Set(ref _editMode, value); }
        }
        public bool ShouldDispose
        {
            get { return _dispose; }
            set { Set(ref _dispose, value); }
        }
        public bool HasImage
        {
            get { return _hasImage; }
            set { Set(ref _hasImage, value); }
        }

        public bool HasPhone
        {
            get { return _hasPhone; }
            set { Set(ref _hasPhone, value); }
        }
        public bool HasBirthday
        {
            get { return _hasBirthday; }
            set { Set(ref _hasBirthday, value); }
        }
        public bool StartedEdit
        {
            get { return _startedEdit; }
            set { Set(ref _startedEdit, value); }
        }
        #endregion
        #region Stream 
        public Stream MediaStream
        {
            get { return _stream; }
            set { Set(ref _stream, value); }
        }
        #endregion
        #region SvgImageSource
        public SvgImageSource CameraImage
        {
            get { return _cameraImage; }
            set { Set(ref _cameraImage, value); }
        }

        public SvgImageSource FileImage
        {
            get { return _fileImage; }
            set { Set(ref _fileImage, value); }
        }
        #endregion
        #region Texts
        public string SubtitleText
        {
            get { return Translation["facemap_subtitle_text"]; }
        }

        public string BioText
        {
            get { return Translation["facemap_bio_text"]; }
        }


        public bool ValidWebsite
        {
            get { return _validWebsite; }
            set { Set(ref _validWebsite, value); }
        }
        /// <summary>
        /// An expression-bodied property, so each read creates a new Command. It runs the same
        /// SaveCommand as CompleteCommand.
        /// </summary>
        public Command SaveProfileCommand => new Command(async () => await SaveCommand());

        #endregion
        #region Base commands
        /// <summary>
        /// The page's complete action and SaveProfileCommand run the same save path. GoBack routes
        /// the back action through the unsaved-changes prompt.
        /// </summary>
        public override Command CompleteCommand => new Command(async () => await SaveCommand());
        public override Command EditProfile => new Command(() => ToggleEdit());
        public override Command GoBack => new Command(async () => await QuestionDispose());
        #endregion

        #region Byte array
        public byte[] StreamSource
        {
            get { return _arr; }
            set
            {
                _arr = value;

                OnPropertyChanged(nameof(StreamSource));

            }
        }
        #endregion

        #region UserAccounts
        public UserAccount UserAccount
        {
            get { return _userAccount; }
            set { Set(ref _userAccount, value); }
        }

        public UserAccount SavedAccount
        {
            get { return _savedAccount; }
            set { Set(ref _savedAccount, value); }
        }
        #endregion



        #region Commands
        public Command OpenMailCommand => new Command(async (par) =>
        {
            // Nothing is composed unless the user confirms. The command parameter is taken as the
            // recipient address.
            if (!await Application.Current.MainPage.DisplayAlert("", Translation["mail_message"], Translation["generic_open_mail"], Translation["Cancel"]))
                return;

            var toRecipients = new List<string>();
            toRecipients.Add((par).ToString());

            var message = new Microsoft.Maui.ApplicationModel.Communication.EmailMessage
            {
                To = toRecipients
            };
            // Failures to open the mail composer are swallowed, so the user gets no message if
            // composing fails.
            try
            {
                await Microsoft.Maui.ApplicationModel.Communication.Email.ComposeAsync(message);
            }
            catch (FeatureNotSupportedException)
            {
                // Email is not supported on this device
            }
            catch (Exception)
            {
                // Some other exception occurred
            }
        });

        /// <summary>
        /// Accepts a link with or without http(s); anything else only shows the "wrong website"
        /// alert without asking to leave the app.
        /// </summary>
        public Command OpenBrowserCommand => new Command(async (websitelink) =>
        {
            Regex validateRegex = new Regex(@"^https?:\/\/(?:www\.)?[-a-zA-Z0-9@:%._\+~#=]{1,256}\.[a-zA-Z0-9()]{1,6}\b(?:[-a-zA-Z0-9()@:%_\+.~#?&\/=]*)$");
            Regex validateWithoutProtocolRegex = new Regex(@"^[-a-zA-Z0-9@:%._\+~#=]{1,256}\.[a-zA-Z0-9()]{1,6}\b(?:[-a-zA-Z0-9()@:%_\+.~#?&\/=]*)$");

            // Matching runs on a lowercased copy. A link that already has a protocol is opened as
            // passed, with its original casing.
            var link = (websitelink).ToString().ToLower();
            if (validateRegex.IsMatch(link) || validateWithoutProtocolRegex.IsMatch(link))
            {
                if (!await Application.Current.MainPage.DisplayAlert("", Translation["generic_linkextern"], Translation["generic_yes"], Translation["Cancel"]))
                    return;
                if (validateWithoutProtocolRegex.IsMatch(link))
                {
                    websitelink = $"https://{link}";
                }
                try
                {
                    await Microsoft.Maui.ApplicationModel.Launcher.OpenAsync(new Uri($"{websitelink}"));
                }
                catch (FeatureNotSupportedException)
                {
                    // Opening the browser is not supported on this device
                }
                catch (Exception)
                {
                    // Some other exception occurred
                }
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert("", Translation["generic_website_wrong_text"], Translation["Ok"]);
            }


        });


        public Command CheckWebsiteCommand => new Command(async () => await CheckWebsiteAsync());


        /// <summary>
        /// Returns true only for a non-empty website matching one of the two patterns. An empty or
        /// null website returns false with no alert, which lets callers treat it as a deliberate
        /// clear.
        /// </summary>
        private async Task<bool> CheckWebsiteAsync()
        {
            // This local hides the ValidWebsite property, so the property itself is not changed
            // here.
            bool ValidWebsite = false;

            string website = string.Empty;
            if (Website != null)
                website = Website.ToString().ToLower();
            if (string.IsNullOrEmpty(website))
                return ValidWebsite;

            Regex validateRegex = new Regex(@"^https?:\/\/(?:www\.)?[-a-zA-Z0-9@:%._\+~#=]{1,256}\.[a-zA-Z0-9()]{1,6}\b(?:[-a-zA-Z0-9()@:%_\+.~#?&\/=]*)$");
            Regex validateWithoutProtocolRegex = new Regex(@"^[-a-zA-Z0-9@:%._\+~#=]{1,256}\.[a-zA-Z0-9()]{1,6}\b(?:[-a-zA-Z0-9()@:%_\+.~#?&\/=]*)$");

            if (validateRegex.IsMatch(website) || validateWithoutProtocolRegex.IsMatch(website))
            {
                ValidWebsite = true;
                return ValidWebsite;
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert("", Translation["generic_website_wrong_text"], Translation["Ok"]);
                // An invalid entry is rolled back to the stored website after the alert. Callers
                // that read Website afterwards see the stored value.
                Website = UserAccount.WebsiteField;
            }

            return ValidWebsite;
        }

        /// <summary>
        /// Creates a new chat between the signed-in login and the shown account, then opens it.
        /// </summary>
        public Command OpenChatCommand => new Command(async (par) =>
        {
            if (!await Application.Current.MainPage.DisplayAlert("", string.Format(Translation["generic_open_chat"], UserAccount.FirstNameField), Translation["generic_yes"], Translation["Cancel"]))
                return;

            // The signed-in login id comes from stored user data, with 0 when none is stored.
            int myAccount = UserData.GetInt("singlelogin_clientid", 0);
            var participants = new List<int>();
            participants.Add(myAccount);
            participants.Add(UserAccount.LoginIdField);

            MobileCMSServiceReference.CreateChatRequest request = new MobileCMSServiceReference.CreateChatRequest()
            {
                AppId = App.I.Config.AppId,
                BranchId = App.BranchData.SelectedBranch.ContribId,
                LoginId = myAccount,
                Participants = participants.ToArray(),
                Subject = string.Empty
            };
            // The chat is created on the server before the section lookup below, so a missing chat
            // section leaves a chat that was created but not opened.
            var chatItem = await ChatLoader.LoadChat(await ChatLoader.MakeNewChat(request));

            var section = App.Logic.GetSection(ContentType.ChatOverview);

            if (section == null)
                return;
            // The biometric check is made against the chat-overview section, but the chat page is
            // opened with this model's own Section.
            if (await PageFactory.BioMetricCheck(section))
                await Navigation.PushAsync(new Pages.Generic.ChatPage(Section, new ChatModel(chatItem)));
        });

        public Command OpenPhoneCommand => new Command(async (par) =>
        {
            if (!await Application.Current.MainPage.DisplayAlert("", Translation["call_message"], Translation["generic_call"], Translation["Cancel"]))
                return;

            try
            {
                // Uses the platform dialer when supported and otherwise launches a tel: URI. The
                // launcher task is discarded and not awaited.
                if (PhoneDialer.Default.IsSupported)
                    PhoneDialer.Open((par).ToString());
                else
                    _ = Microsoft.Maui.ApplicationModel.Launcher.OpenAsync(new Uri("tel:" + (par).ToString()));
            }
            catch (FeatureNotSupportedException)
            {
                // Phone Dialer is not supported on this device.
            }
            catch (Exception)
            {
                // Other error has occurred.
            }
        });

        /// <summary>
        /// Editing is offered only on the signed-in user's own profile and only when the settings
        /// allow it. The method contains no await, so it completes synchronously.
        /// </summary>
        private async Task AppearingAsync()
        {
            int myAccount = UserData.GetInt("singlelogin_clientid", 0);

            if (UserAccount.LoginIdField == myAccount)
            {
                // While editing, the flags are left alone so that reappearing, for example after
                // the picture preview, does not reset the edit button that ToggleEdit hid.
                if (EditMode) return;

                AllowEditing = App.Settings.ProfileListEditEnabled;
                HasEditButton = App.Settings.ProfileListEditEnabled;
            }
        }

        private async Task TakePictureAsync()
        {
            //CheckPermission first
            var camStatus = await DependencyService.Get<IPermissionService>().CheckCameraPermissionAsync();
            // Without camera permission the user sees an alert and no photo is taken.
            if (camStatus.Status != PermissionStatus.Granted)
            {
                await Application.Current.MainPage.DisplayAlert(String.Empty, Translation["qr_access_failed_explained"], Translation["generic_ok"]);
                return;
            }


            // A null stream means no photo came back, for example when capture was cancelled, and
            // the preview is skipped.
            var photoStream = await TakeSelfieAsync();
            if (photoStream == null) return;
            await OpenPicturePreviewPage(photoStream);
        }


        /// <summary>
        /// The preview model receives this model and the raw photo stream. The preview page is
        /// pushed on top of the profile page.
        /// </summary>
        private async Task OpenPicturePreviewPage(Stream photoStream)
        {
            var model = new PicturePreviewModel(this, photoStream);
            await model.Init(null);
            var previewPage = new PicturePreviewPage(Section, null, model);
            await Navigation.PushAsync(previewPage);
        }

        private async Task SelectPictureAsync()
        {
            var photoStream = await DependencyService.Get<IMauiIntegrationService>().SelectPhotoAsync(null);
            if (photoStream == null) return;
            await OpenPicturePreviewPage(photoStream);
        }

        /// <summary>
        /// Turns a photo byte array into the pending new picture: StreamSource holds the resized
        /// JPEG bytes and MediaStream holds the raw stream. A MediaStream that is neither null nor
        /// Stream.Null is what the save and back paths treat as a new image. Returns false if any
        /// step throws.
        /// </summary>
        public override async Task<bool> RemitPictureResponse(byte[] photo, int galleryIndex = -2)
        {
            try
            {
                var st = new MemoryStream(photo);
                st.Seek(0, SeekOrigin.Begin);
                byte[] streamArray = new byte[st.Length];
                await st.ReadAsync(streamArray, 0, streamArray.Length);

                // The bytes read back from the stream are a copy of photo. Only the resized copy
                // is shown and uploaded.
                StreamSource = BlobUploadHelper.ResizeJpeg(streamArray);
                MediaStream = st;

                // The factory opens a new MemoryStream over StreamSource each time the image
                // source asks, so the image can be read more than once.
                ProfileImage = ImageSource.FromStream(() => new MemoryStream(StreamSource));

                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// Back-navigation handler. It prompts only when editing has started and the device is
        /// online; otherwise it goes straight to PopOrReturn.
        /// </summary>
        public async Task QuestionDispose()
        {
            // CheckConnectivity shows its own offline alert, and in that case the page is left
            // without asking about unsaved changes.
            if (StartedEdit && CheckConnectivity())
            {
                var imageSourceChanged = false;
                var profileBioChanged = false;
                var profileSubtitleChanged = false;
                var websiteChanged = false;
                var phonenrChanged = false;
                var birthdayChanged = false;
                if (MediaStream != Stream.Null && MediaStream != null)
                    imageSourceChanged = true;
                if (UserAccount.BiographyField != Biography)
                    profileBioChanged = true;
                if (UserAccount.SubtitleField != Subtitle)
                    profileSubtitleChanged = true;
                if (UserAccount.PhoneField != PhoneNumber)
                    phonenrChanged = true;
                if (UserAccount.BirthdayField != Birthday)
                    birthdayChanged = true;
                // A website change counts when the new value differs and ValidWebsite is set, or
                // when the website was cleared.
                if ((UserAccount.WebsiteField != Website && ValidWebsite) || (UserAccount.WebsiteField != Website && String.IsNullOrEmpty(Website)))
                    websiteChanged = true;

                if (imageSourceChanged || profileBioChanged || profileSubtitleChanged || phonenrChanged || websiteChanged || birthdayChanged)
                {
                    var cancel = Translation["Cancel"];
                    var dontsave = Translation["action_dont_save"];
                    var save = Translation["action_save_changed"];

                    // A dismissed sheet returns null, which is handled like Cancel: the user stays
                    // on the page and nothing is reset.
                    var action = await Application.Current.MainPage.DisplayActionSheet(save + "?", cancel, null, save, dontsave);
                    if (action == cancel || action == null)
                        return;
                    if (action == dontsave)
                    {
                        // Discarding resets the image, bio, website, subtitle, phone and birthday.
                        MediaStream = Stream.Null;
                        // Resetting through the setters keeps _bio and the other fields
                        // consistent. StartedEdit stays as it was, because equal values do not
                        // reset it.
                        Biography = UserAccount.BiographyField;
                        // The stored image address converts implicitly to an ImageSource, which
                        // replaces the previewed new picture.
                        ProfileImage = UserAccount.ProfileImageField;
                        Website = UserAccount.WebsiteField;
                        Subtitle = UserAccount.SubtitleField;
                        PhoneNumber = UserAccount.PhoneField;
                        Birthday = UserAccount.BirthdayField;
                    }
                    // SaveCommand ends in PopOrReturn, which only leaves edit mode. The
                    // PopOrReturn call below then runs with EditMode false and pops the page,
                    // passing SavedAccount to the list.
                    if (action == save)
                    {
                        HasEditButton = false;
                        Complete = false;
                        CanGoBack = false;
                        await SaveCommand();
                    }
                }
            }

            // If edit mode is still on, for example after Don't save or after a save that failed
            // validation, this call only leaves edit mode and the page stays open.
            PopOrReturn();
        }


        public async Task<Stream> TakeSelfieAsync()
        {
            return await DependencyService.Get<IMauiIntegrationService>().CapturePhotoAsync(null);
        }

        /// <summary>
        /// Entering edit mode sets StartedEdit and Complete, and hides the edit button. Leaving
        /// reverses all three. The option width is recomputed on every switch.
        /// </summary>
        public void ToggleEdit()
        {
            CheckExternalOptionsWidth();

            EditMode = !EditMode;
            HasEditButton = !HasEditButton;
            Complete = EditMode;
            StartedEdit = EditMode;
        }

        /// <summary>
        /// Only full internet access counts as online; any other NetworkAccess value shows the
        /// alert and returns false. The alert is fired on a background task and not awaited.
        /// </summary>
        private bool CheckConnectivity()
        {
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                _ = Task.Run(async () => await Application.Current.MainPage.DisplayAlert(string.Empty, Translation["action_save_wrong_connection"], Translation["generic_ok"]));
                return false;
            }
            return true;
        }

        /// <summary>
        /// In edit mode this only leaves edit mode and does not navigate. Otherwise it passes a
        /// saved account to the profile list, if there is one, and pops the page.
        /// </summary>
        private void PopOrReturn()
        {
            if (EditMode)
            {
                ToggleEdit();
                return;
            }

            if (SavedAccount != null)
            {
                // The root page of the stack decides where the list model is looked up.
                Page page = Navigation.NavigationStack.FirstOrDefault();

                if (page != null && page is FlyoutPage fp)
                {
                    // The list model is taken from the flyout detail first, or otherwise from a
                    // list page in the stack.
                    var profileListModel = (fp.Detail.BindingContext as ProfileListModel) ?? (Navigation.NavigationStack.FirstOrDefault(p => p.BindingContext is ProfileListModel).BindingContext as ProfileListModel);
                    // Reinstate receives the account that was last sent, so the list reflects the
                    // edit without a reload.
                    profileListModel.Reinstate(SavedAccount);
                }
                else
                {
                    (Navigation.NavigationStack.FirstOrDefault(p => p.BindingContext is ProfileListModel).BindingContext as ProfileListModel).Reinstate(SavedAccount);

                }
            }

            // The pop is started and not awaited.
            Application.Current.MainPage.Navigation.PopAsync();

        }

        /// <summary>
        /// Save entry point for the complete and save commands. It compares each edited value with
        /// UserAccount, validates, uploads if needed, sends the profile and then leaves edit mode
        /// through PopOrReturn.
        /// </summary>
        private async Task SaveCommand()
        {
            IsLoading = true;
            StartedEdit = false;
            HasEditButton = false;

            bool hasNewImage = false;
            bool hasNewBio = false;
            bool hasNewSubtitle = false;
            bool hasNewPhonenumber = false;
            bool hasNewWebsite = false;
            bool hasNewBirthday = false;

            // A pending picture is any MediaStream other than null and Stream.Null. The successful
            // save reply resets it to Stream.Null.
            if (MediaStream != Stream.Null && MediaStream != null)
                hasNewImage = true;
            if (Biography != UserAccount.BiographyField)
                hasNewBio = true;
            if (Subtitle != UserAccount.SubtitleField)
                hasNewSubtitle = true;
            if (PhoneNumber != UserAccount.PhoneField)
                hasNewPhonenumber = true;
            if (Birthday != UserAccount.BirthdayField)
                hasNewBirthday = true;
            if ((Website != UserAccount.WebsiteField && ValidWebsite) || (UserAccount.WebsiteField != Website && String.IsNullOrEmpty(Website)))
                hasNewWebsite = true;
            // An invalid non-empty website stops the save and clears IsLoading.
            if (hasNewWebsite && !await CheckWebsiteAsync() && !String.IsNullOrEmpty(Website))
            {
                // CheckWebsiteAsync runs before the emptiness test and rolls an invalid entry back
                // to UserAccount.WebsiteField. The emptiness test therefore reads the rolled-back
                // value.
                IsLoading = false;
                return;
            }

            // With nothing changed there is no server call; the method just leaves edit mode.
            if (!hasNewBio && !hasNewImage && !hasNewSubtitle && !hasNewPhonenumber && !hasNewWebsite && !hasNewBirthday)
            {
                IsLoading = false;
                StartedEdit = false;
                ToggleEdit();
                return;
            }

            // SavedAccount is set only after validation passes, so PopOrReturn hands the list only
            // an account that was sent.
            var account = MakeUserAccount();

            // A false result means validation or connectivity failed. SavedAccount is left
            // untouched and edit mode stays on.
            if (!await CheckProfileAsync(account, hasNewBio, hasNewImage, hasNewSubtitle, hasNewPhonenumber, hasNewWebsite, hasNewBirthday))
                return;

            // CheckProfileAsync returns once the request is sent, not when the reply arrives, so
            // the page may leave edit mode before the server confirms.
            SavedAccount = account;

            PopOrReturn();
        }

        /// <summary>
        /// Builds a new account from the stored identity and flags plus the edited biography,
        /// subtitle, phone, website and birthday. The image address still comes from UserAccount;
        /// SaveProfileAsync replaces it after an upload.
        /// </summary>
        private UserAccount MakeUserAccount()
        {
            UserAccount userAccount = new UserAccount()
            {
                FirstNameField = UserAccount.FirstNameField,
                LastNameField = UserAccount.LastNameField,
                BiographyField = Biography,
                SubtitleField = Subtitle,
                LoginIdField = UserAccount.LoginIdField,
                PhoneField = PhoneNumber,
                ProfileImageField = UserAccount.ProfileImageField,
                FullNameField = UserAccount.FullNameField,
                Initials = UserAccount.Initials,
                HasMail = UserAccount.HasMail,
                HasPhone = UserAccount.HasPhone,
                EmailField = UserAccount.EmailField,
                Groups = UserAccount.Groups,
                ShowPhone = UserAccount.ShowPhone,
                ShowMailAddress = UserAccount.ShowMailAddress,
                WebsiteField = Website,
                BirthdayField = Birthday,
                HasBirthday = HasBirthday,
                ShowBirthday = UserAccount.ShowBirthday,
            };

            // The visibility flags are recomputed from the new account as a side effect, even if
            // the save later fails validation.
            EmailIsVisible = ConfigShowMail && userAccount.ShowMailAddress;
            PhoneIsVisible = ConfigShowPhone && userAccount.ShowPhone && !String.IsNullOrEmpty(userAccount.PhoneField);
            BirthdayIsVisible = ConfigShowBirthday && userAccount.ShowBirthday && !String.IsNullOrEmpty(userAccount.BirthdayField);
            WebsiteIsVisible = !String.IsNullOrEmpty(userAccount.WebsiteField);

            // These flags are assigned after the initializer, so they carry over from the stored
            // account unchanged.
            userAccount.MailAddresIsHidableByUser = UserAccount.MailAddresIsHidableByUser;
            userAccount.PhoneIsHidableByUser = UserAccount.PhoneIsHidableByUser;
            userAccount.BirthdayIsHidableByUser = UserAccount.BirthdayIsHidableByUser;
            userAccount.IsWebsiteVisible = UserAccount.IsWebsiteVisible;

            return userAccount;
        }

        #region visibility


        private bool _configShowPhone, _configShowMail, _configShowBirthday, _phoneIsVisible, _emailIsVisible, _birthdayIsVisible, _websiteIsVisible;

        public bool ConfigShowPhone
        {
            get => _configShowPhone;
            private set => Set(ref _configShowPhone, value);
        }

        public bool ConfigShowMail
        {
            get => _configShowMail;
            private set => Set(ref _configShowMail, value);
        }

        public bool ConfigShowBirthday
        {
            get => _configShowBirthday;
            private set => Set(ref _configShowBirthday, value);
        }

        public bool PhoneIsVisible
        {
            get => _phoneIsVisible;
            private set => Set(ref _phoneIsVisible, value);
        }

        public bool EmailIsVisible
        {
            get => _emailIsVisible;
            private set => Set(ref _emailIsVisible, value);
        }

        public bool BirthdayIsVisible
        {
            get => _birthdayIsVisible;
            private set => Set(ref _birthdayIsVisible, value);
        }
        public bool WebsiteIsVisible
        {
            get => _websiteIsVisible;
            private set => Set(ref _websiteIsVisible, value);
        }


        /// <summary>
        /// The three setting commands persist a show-toggle at once, using the flag already written
        /// on UserAccount.
        /// </summary>
        public Command SettingChangeShowMailCommand => new Command(async () => await SaveMailSetting());

        private async Task SaveMailSetting()
        {
            // The save runs only in edit mode and only when the flag differs from the last saved
            // state. Repeated invocations with the same value are ignored.
            if (EditMode && _oldStateShowMail != UserAccount.ShowMailAddress)
            {
                _oldStateShowMail = UserAccount.ShowMailAddress;
                EmailIsVisible = ConfigShowMail && UserAccount.ShowMailAddress;
                // SavedAccount becomes the same instance as UserAccount. The request therefore
                // carries the stored field values, not unsaved edits to biography or other text.
                SavedAccount = UserAccount;
                await SaveProfileAsync(SavedAccount, false, "", true);
            }
        }
        public Command SettingChangeShowPhoneCommand => new Command(async () => await SavePhoneSetting());

        private async Task SavePhoneSetting()
        {
            // Turning the phone on requires the edited PhoneNumber to contain at least nine digits
            // anywhere. For example, "+31 6 1234 5678" has 11 digits and passes, while "12-345"
            // has 5 and fails. Turning it off is always allowed.
            if (EditMode && _oldStateShowPhone != UserAccount.ShowPhone)
            {
                //check if phone is valid or else a setting to true cannot be made
                if (UserAccount.ShowPhone && !Regex.Match(PhoneNumber ?? "", @"(\D*\d){9,}").Success)
                {
                    await Application.Current.MainPage.DisplayAlert(Translation["generic_edit_failed_title"], Translation["generic_edit_failed_phone"], Translation["generic_ok"]);
                    // The toggle is put back and _oldStateShowPhone is kept, so the next change is
                    // compared against the saved state.
                    UserAccount.ShowPhone = _oldStateShowPhone;
                    return;
                }

                _oldStateShowPhone = UserAccount.ShowPhone;
                // Visibility uses the stored PhoneField, not the edited PhoneNumber.
                PhoneIsVisible = ConfigShowPhone && UserAccount.ShowPhone && !String.IsNullOrEmpty(UserAccount.PhoneField);
                SavedAccount = UserAccount;
                await SaveProfileAsync(SavedAccount, false, "", true);
            }
        }
        public Command SettingChangeShowBirthdayCommand => new Command(async () => await SaveBirthdaySetting());

        private async Task SaveBirthdaySetting()
        {
            // No change is saved while Birthday is blank, and the toggle is not reverted in that
            // case. The format check below applies both to turning the setting on and to turning
            // it off.
            if (EditMode && _oldStateShowBirthday != UserAccount.ShowBirthday && !string.IsNullOrWhiteSpace(Birthday))
            {
                //check if birthday is valid or else a setting to true cannot be made
                if (!Regex.Match(Birthday ?? "", @"^(0?[1-9]|[12][0-9]|3[01])-(0?[1-9]|[1][0-2])").Success)
                {
                    await Application.Current.MainPage.DisplayAlert(Translation["generic_edit_failed_title"], Translation["generic_edit_failed_birthday"], Translation["generic_ok"]);
                    // This pattern only checks for a day-month prefix. "15-12-1990" passes here
                    // but fails the anchored check in CheckProfileAsync.
                    UserAccount.ShowBirthday = _oldStateShowBirthday;
                    return;
                }

                _oldStateShowBirthday = UserAccount.ShowBirthday;
                BirthdayIsVisible = ConfigShowBirthday && UserAccount.ShowBirthday && !String.IsNullOrEmpty(UserAccount.BirthdayField);
                SavedAccount = UserAccount;
                await SaveProfileAsync(SavedAccount, false, "", true);
            }
        }
        #endregion

        /// <summary>
        /// The account is sent with the values in user. UserAccount is replaced before the reply
        /// arrives, so later change
        /// checks compare against the values just sent.
        /// </summary>
        private async Task SaveProfileAsync(UserAccount user, bool newImage = false, string imageUrl = "", bool isSettingChange = false)
        {
            // The request is built from user alone. Null biography and subtitle are sent as empty
            // strings.
            var wcf = AppLogic.WcfClient.Get();

            MobileCMSServiceReference.SaveProfileRequest request = new MobileCMSServiceReference.SaveProfileRequest
            {
                BranchId = App.BranchData.GetSelectedBranchIdInt(),
                Profile = new MobileCMSServiceReference.Profile
                {
                    Biography = user.BiographyField ?? string.Empty,
                    Subtitle = user.SubtitleField ?? string.Empty,
                    FirstName = user.FirstNameField,
                    LastName = user.LastNameField,
                    LoginId = user.LoginIdField,
                    Phone = user.PhoneField,
                    ProfileImage = imageUrl == "" ? user.ProfileImageField : imageUrl,
                    Groups = user.Groups,
                    MailAddress = user.EmailField,
                    ShowMailAddress = user.ShowMailAddress,
                    ShowPhone = user.ShowPhone,
                    Website = user.WebsiteField,
                    Birthday = user.BirthdayField,
                    ShowBirthday = user.ShowBirthday
                }
            };
            request.AppId = Section.AppId;

            // With newImage set, the account takes the uploaded image URL.
            if (newImage)
                user.ProfileImageField = imageUrl;

            // UserAccount is replaced before the request goes out, so later change checks compare
            // against what was sent even if the server rejects it.
            UserAccount = user;

            // The hash is computed over the app id followed by the selected branch id as text.
            request.Hash = DataHelper.PasswordHash(request.AppId.ToString() + App.BranchData.GetSelectedBranchIdStr());

            // Setting changes get a handler that only reports failure. Full saves also clear
            // IsLoading and the pending picture.
            if (isSettingChange)
                wcf.SaveProfileCompleted += Wcf_SaveProfileWithSettingsCompleted;
            else
                wcf.SaveProfileCompleted += Wcf_SaveProfileCompleted;

            // An event-based call: this returns at once and the result arrives through the handler
            // subscribed above.
            wcf.SaveProfileAsync(request);
        }
        /// <summary>
        /// Handles the reply to a show-setting change. On success nothing happens, and IsLoading is
        /// not touched because setting changes never set it.
        /// </summary>
        private void Wcf_SaveProfileWithSettingsCompleted(object sender, MobileCMSServiceReference.SaveProfileCompletedEventArgs e)
        {
            if (AppLogic.WcfClient.HasError(e.Error) || AppLogic.WcfClient.HasNullResult(e.Result))
            {
                Device.BeginInvokeOnMainThread(() => Application.Current.MainPage.DisplayAlert(Translation["generic_edit_failed_title"], Translation["generic_edit_failed_body"], Translation["generic_ok"]));
                CanGoBack = true;
                HasEditButton = true;
                return;
            }
        }
        /// <summary>
        /// Validates the edited account and sends it. Returns false when offline or when phone or
        /// birthday is invalid, clearing IsLoading in those cases. Returns true once the request is
        /// sent, even if the image upload produced no file name.
        /// </summary>
        private async Task<bool> CheckProfileAsync(UserAccount user, bool newBio = false, bool newImage = false, bool newSubtitle = false, bool hasNewPhonenumber = false, bool hasNewWebsite = false, bool hasNewBirthday = false)
        {
            // Back navigation is re-enabled before validation, so a failed check leaves the page
            // able to go back.
            CanGoBack = true;
            string imageUrl = "";

            if (!CheckConnectivity())
            {
                IsLoading = false;
                return false;
            }

            if (!newBio && !newImage && !newSubtitle && !hasNewPhonenumber && !hasNewWebsite && !hasNewBirthday)
                return false;

            if (hasNewPhonenumber)
            {
                // The nine-digit rule matches the one used for the show-phone setting.
                if (!Regex.Match(user.PhoneField ?? "", @"(\D*\d){9,}").Success)
                {
                    await Application.Current.MainPage.DisplayAlert(Translation["generic_edit_failed_title"], Translation["generic_edit_failed_phone"], Translation["generic_ok"]);
                    IsLoading = false;
                    return false;
                }
            }

            if (hasNewBirthday)
            {
                // Anchored at both ends, so only a day-month value fits. For example, "7-3" and
                // "07-03" pass, while "32-01" and "15-12-1990" fail.
                if (!Regex.Match(user.BirthdayField ?? "", @"^(0?[1-9]|[12][0-9]|3[01])-(0?[1-9]|[1][0-2])$").Success)
                {
                    await Application.Current.MainPage.DisplayAlert(Translation["generic_edit_failed_title"], Translation["generic_edit_failed_birthday"], Translation["generic_ok"]);
                    IsLoading = false;
                    return false;
                }
            }


            if (newImage)
            {
                // The rotated bytes of StreamSource, the resized JPEG, are uploaded. The raw
                // MediaStream is not.
                if (MediaStream != Stream.Null || StreamSource != null)
                {
                    var rotateImage = DependencyService.Get<IPlatformSpecificService>().RotateImage(StreamSource, 0, false);
                    // The blob name combines last name, first initial and login id. For example,
                    // Lee, Kim and 42 give "image_Lee-K_42".
                    var result = await BlobUploadHelper.UploadBlobAsync(ContentType.File_Application_Profiles_Image, rotateImage, $"image_{user.LastNameField}-{user.FirstNameField[0]}_{user.LoginIdField}", "image/jpeg");
                    imageUrl = result?.Result?.FileName;

                    if (imageUrl != null)
                    {
                        // The old image is deleted only after the new upload returned a file name,
                        // so a failed upload keeps the old picture.
                        if (!String.IsNullOrEmpty(user.ProfileImageField) || !String.IsNullOrWhiteSpace(user.ProfileImageField))
                            await BlobUploadHelper.DeleteBlobFile(user.ProfileImageField);
                    }
                }
            }

            // When the upload gave no file name, "" is passed and newImage is false, so the stored
            // image address is kept while the other fields are still saved.
            await SaveProfileAsync(user, newImage && imageUrl != null, imageUrl ?? "");

            return true;
        }

        /// <summary>
        /// Marks StartedEdit when a non-empty value differs from the stored biography. Clearing the
        /// text does not mark it. Null is stored as "".
        /// </summary>
        private void UpdateBiography(string value)
        {
            if (value != UserAccount.BiographyField && !String.IsNullOrEmpty(value))
            {
                StartedEdit = true;
            }
            if (value == null)
            {
                value = "";
            }

            var bio = value;
            // A string exactly bioLength long is ignored, leaving _bio unchanged.
            if (bio.Length == bioLength)
                return;

            // Keeps MaxLength in step with the text. Through the setter's arithmetic it ends up
            // equal to bio.Length.
            MaxLength = bioLength - bio.Length;
            _bio = bio;
        }

        /// <summary>
        /// Same rules as UpdateBiography: a non-empty differing value marks StartedEdit, and null
        /// is stored as empty.
        /// </summary>
        private void UpdateSubtitle(string value)
        {
            if (value != UserAccount.SubtitleField && !String.IsNullOrEmpty(value))
                StartedEdit = true;

            if (value == null)
                value = String.Empty;

            _subtitle = value;
        }

        /// <summary>
        /// Handles the reply to a full profile save.
        /// </summary>
        void Wcf_SaveProfileCompleted(object sender, MobileCMSServiceReference.SaveProfileCompletedEventArgs e)
        {
            // Loading ends on any reply, before error handling.
            IsLoading = false;

            if (AppLogic.WcfClient.HasError(e.Error) || AppLogic.WcfClient.HasNullResult(e.Result))
            {
                // On failure the user can go back and edit again. UserAccount keeps the values
                // that were sent.
                Device.BeginInvokeOnMainThread(() => Application.Current.MainPage.DisplayAlert(Translation["generic_edit_failed_title"], Translation["generic_edit_failed_body"], Translation["generic_ok"]));
                CanGoBack = true;
                HasEditButton = true;
                return;
            }

            Device.BeginInvokeOnMainThread(() =>
            {
                // Resetting to Stream.Null clears the pending picture, so later change checks no
                // longer see a new image.
                MediaStream = Stream.Null;
                Application.Current.MainPage.DisplayAlert(Translation["generic_edit_completed_title"], Translation["generic_edit_completed_body"], Translation["generic_ok"]);
            });
        }
        #endregion
    }
}
