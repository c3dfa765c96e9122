using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using Velrivel.Views;
using Velrivel.Views.Base;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Graphics;
using Velrivel.Views.Helper;
using Velrivel.Views.Interfaces;
using Velrivel.Views.Logic;
using Velrivel.Views.Pages.Base;
using FFImageLoading.Forms;
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Command = Microsoft.Maui.Controls.Command;
using Device = Microsoft.Maui.Controls.Device;
using App = Velrivel.AppLogic.Base.App;
using AppSettings = Velrivel.AppLogic.Base.Settings;
using ColorHelper = Velrivel.Core.PCL.ColorHelper;
using ViewColorHelper = Velrivel.Views.Helper.ColorHelper;
using System.Linq;

namespace Velrivel.Models
{
    /// <summary>
    /// Base model class which implements the INotifyPropertyChanged event handler. All the UI specific items of the app are defined here
    /// </summary>
    public class BaseModel : INotifyPropertyChanged
    {
        #region defaults
        private INavigation _navigation = null;
        private bool _isLoading = false;
        private bool _loadingFailed = false;
        private bool _hasfilter = false;
        private bool _hasbutton = false;
        private bool _canGoBack = true;
        private string _navtitle = String.Empty;
        private Command _actionButton;
        private string _buttonText;
        private ListPageSettings listPageSettings;
        private bool _initNavbarMax = false;
        private double _opacity = 1;
        private double _topBarHeight = 0;
        private double _contentInsetHeight = 0;
        private Thickness _barMargin = 0;
        private Thickness _contentInset = 0;
        private Thickness _controlInset = 0;
        private Thickness _logoInset = 0;

        /// <summary>
        /// Constructor, here default values of BaseModel are set
        /// </summary>
        public BaseModel()
        {
            HasFilter = false;
            HasButton = false;
            Translation = TranslationDictionary.Translation;
            NavTitle =  Translation["generic_home"];

            if (App.Logic.IsContainer)
            {
                if (Device.RuntimePlatform.Equals("iOS"))
                {
                    NavbarLogo = ImageSource.FromStream(() => Interface.File.LoadFile($"{App.I.Config.AppId}_navbar_logo@2x.png"));
                }
                if (Device.RuntimePlatform.Equals("Android"))
                {
                    NavbarLogo = ImageSource.FromStream(() => Interface.File.LoadFile($"{App.I.Config.AppId}_navbar_logo.png"));
                }
            }
            else
            {
                NavbarLogo = ImageSource.FromFile("navbar_logo.png");
            }

            var backLogo = App.Logic.GetValue(AppSettings.NavigationBackIconSetting);
            if (string.IsNullOrEmpty(backLogo)) backLogo = "back001";
            var iconColor = App.Settings.Color1;
            if (NavigationBarColor == App.Settings.Color1) iconColor = Colors.White;
            var iconColorSetting = App.Logic.GetValue(AppSettings.NavigationBackIconColorSetting);
            if (!string.IsNullOrEmpty(iconColorSetting))
                iconColor = ColorHelper.GetColorForString(iconColorSetting);
            BackButtonImage = LocalImage.GetSvgIcon(backLogo, iconColor, true);
            FilterImage = LocalImage.GetSvgIcon("filter001", iconColor, true);
            HelpImage = ImageLoader.GetSvgImage("argon", "Info-2", iconColor);
            EditImage = ImageLoader.GetSvgImage("argon", "Edit-1", iconColor);
            CompleteImage = ImageLoader.GetSvgImage("argon", "Save", iconColor);
            DownloadImage = ImageLoader.GetSvgImage("argon", "Arrow-Down-1", iconColor);

            Device.BeginInvokeOnMainThread(() =>
            {
                if (ControlTemplateSettings == null)
                    ControlTemplateSettings = ControlTemplateFactory.Get(false, this is MenuModel);
            });

            var loginScreenLogoSetting = App.Logic.GetValue(AppSettings.LoginScreenBackgroundImageSetting);
            if (!string.IsNullOrEmpty(loginScreenLogoSetting))
                LoginScreenBackgroundImage = ImageSource.FromUri(new Uri(loginScreenLogoSetting));

            TitleUpperCase = App.Logic.GetBoolValue(AppSettings.TitleUpperCaseSetting);
        }
        #endregion

        #region public properties

        /// <summary>
        /// Current navigation object reference
        /// </summary>
        public INavigation Navigation
        {
            get { return _navigation; }
            set
            {
                _navigation = value;
                OnPropertyChanged("Navigation");
            }
        }

        /// <summary>
        /// Indicates wether the related page/section is loading
        /// </summary>
        public bool IsLoading
        {
            get { return _isLoading; }
            set
            {
                _isLoading = value;
                OnPropertyChanged("IsLoading");
            }
        }

        /// <summary>
        /// Indicates wether the loading of related page/section failed
        /// </summary>
        public bool LoadingFailed
        {
            get { return _loadingFailed; }
            set
            {
                _loadingFailed = value;
                OnPropertyChanged("LoadingFailed");
            }
        }

        /// <summary>
        /// Indicates wether the page/section has filter button present in Navbar
        /// </summary>
        public bool HasFilter
        {
            get { return _hasfilter; }
            set
            {
                _hasfilter = value;
                OnPropertyChanged("HasFilter");
            }
        }

        /// <summary>
        /// Indicates wether the page/section has a button which is present in top navigation bar next to app logo
        /// </summary>
        public bool HasButton
        {
            get { return _hasbutton; }
            set
            {
                _hasbutton = value;
                OnPropertyChanged("HasButton");
            }
        }

        /// <summary>
        /// Indicates wether the page/section is able to go back
        /// </summary>
        public bool CanGoBack
        {
            get { return _canGoBack; }
            set
            {
                _canGoBack = value;
                OnPropertyChanged("CanGoBack");
            }
        }

        /// <summary>
        /// Button action for the button which is placed in top navigation bar
        /// </summary>
        public Command ActionButton
        {
            get { return _actionButton; }
            set
            {
                _actionButton = value;
                OnPropertyChanged("ActionButton");
            }
        }

        /// <summary>
        /// Text for the button which isinside the bottom bar
        /// </summary>
        public string ButtonText
        {
            get { return _buttonText; }
            set
            {
                _buttonText = value;
                OnPropertyChanged("ButtonText");
            }
        }

        /// <summary>
        /// Title of the page/section which is shown in the top bar/navigation
        /// </summary>
        public string NavTitle
        {
            get
            {
                if (!string.IsNullOrEmpty(Section?.Name))
                    _navtitle = Translation[Section.Name];

                return _navtitle;
            }
            set
            {
                _navtitle = value;
                OnPropertyChanged("NavTitle");
            }
        }

        /// <summary>
        /// Indicates if title should be shown in upper case
        /// </summary>
        public bool TitleUpperCase { get; set; }

        /// <summary>
        /// Indicates wether help is available for the current app type
        /// </summary>
        public bool HelpAvailable
        {
            get { return App.I.Config.AppType.Equals(AppType.Help); }
        }

        /// <summary>
        /// Indicates default navbar size. Should correspond to ControlTemplateSettings.ControlTemplateType.IsMaxSize
        /// </summary>
        public bool NavbarInitMaxSize
        {
            get
            {
                return _initNavbarMax;
            }
            set
            {
                _initNavbarMax = value;
                OnPropertyChanged("NavbarInitMaxSize");
                
                // prevent problems on upcoming periodical calls
                if (ControlTemplateSettings == null)
                    ControlTemplateSettings = ControlTemplateFactory.Get(false, false);

                // Indicator wether the navigation header should be show in reduced height
                if (!NavbarInitMaxSize)
                {
                    // Hide top bar
                    TopBarHeight = ControlTemplateSettings.MinHeight;
                    OnPropertyChanged("TopBarHeight");

                    BarMargin = 0;
                    OnPropertyChanged("BarMargin");

                    var height = new Thickness
                    {
                        Top = ControlTemplateSettings.MinHeight
                    };

                    // modify hieght for xamarin forms content
                    if (ControlTemplateSettings.ContentInset > 0)
                    {
                        height.Top = ControlTemplateSettings.ContentInset;
                        ContentInsetHeight = ControlTemplateSettings.ContentInset;

                        if (Device.RuntimePlatform == Device.iOS)
                            ContentInsetHeight = ControlTemplateSettings.ContentInset;
                        if (App.Logic.IsiPhoneX)
                            ContentInsetHeight = ControlTemplateSettings.ContentInset;
                        if (Device.RuntimePlatform == Device.Android)
                            ContentInsetHeight = ControlTemplateSettings.ContentInset;
                    }

                    ContentInset = height;
                    OnPropertyChanged("ContentInset");

                    // modify control inset
                    var cINs = new Thickness();
                    if (ControlTemplateSettings.ControlInset > 0)
                        cINs.Top = ControlTemplateSettings.ControlInset;
                    ControlInset = cINs;
                    OnPropertyChanged("ControlInset");

                    // modify logo inset
                    var lINs = new Thickness();
                    if (ControlTemplateSettings.LogoInset > 0)
                        lINs.Top = ControlTemplateSettings.LogoInset;
                    LogoInset = lINs;
                    OnPropertyChanged("LogoInset");

                    // fade out full size control
                    if (ControlTemplateSettings.AnimateOpacityDown)
                        Opacity = 0;
                    else Opacity = ControlTemplateSettings.Opacity;
                    OnPropertyChanged("Opacity");
                    
                    // P O R T R A I T
                    if (ControlTemplateSettings.ControlTemplate == "NavigationControlTemplate4")
                        ControlTemplateSettings.ContentInset = 70;
                }
                else
                {
                    // fade in full size control
                    Opacity = ControlTemplateSettings.Opacity;
                    OnPropertyChanged("Opacity");

                    // L A N D S C A P E

                    if (ControlTemplateSettings.ControlTemplate == "NavigationControlTemplate4")
                        ControlTemplateSettings.ContentInset = 140;
                }
            }
        }

        /// <summary>
        /// Opacity of the full size navigation control
        /// </summary>
        public double Opacity
        {
            get { return _opacity; }
            set
            {
                _opacity = value;
                OnPropertyChanged("Opacity");
            }
        }

        /// <summary>
        /// Height of the top bar
        /// </summary>
        public double TopBarHeight
        {
            get { return _topBarHeight; }
            set
            {
                _topBarHeight = value;
                OnPropertyChanged("TopBarHeight");
            }
        }

        /// <summary>
        /// Height of the ContentInset
        /// </summary>
        public double ContentInsetHeight
        {
            get { return _contentInsetHeight; }
            set
            {
                _contentInsetHeight = value;
                OnPropertyChanged("ContentInsetHeight");
            }
        }

        /// <summary>
        /// Thickness of Margin of the control template
        /// </summary>
        public Thickness BarMargin
        {
            get { return _barMargin; }
            set
            {
                _barMargin = value;
                OnPropertyChanged("BarMargin");
            }
        }

        /// <summary>
        /// Thickness of ContentInset of the control template
        /// </summary>
        public Thickness ContentInset
        {
            get { return _contentInset; }
            set
            {
                _contentInset = value;
                OnPropertyChanged("ContentInset");
            }
        }

        /// <summary>
        /// Thickness of ControlInset of the control template
        /// </summary>
        public Thickness ControlInset
        {
            get { return _controlInset; }
            set
            {
                _controlInset = value;
                OnPropertyChanged("ControlInset");
            }
        }

        /// <summary>
        /// Thickness of LogoInset of the control template
        /// </summary>
        public Thickness LogoInset
        {
            get { return _logoInset; }
            set
            {
                _logoInset = value;
                OnPropertyChanged("LogoInset");
            }
        }

        #endregion

        #region Command
        /// <summary>
        /// Go back Command, will be executed when the top back button is touched
        /// </summary>
        public virtual Command GoBack
        {
            get
            {
                return new Command((object obj) =>
                {
                    if ((Navigation.ModalStack.Count > 0))
                        Navigation.PopModalAsync();
                    else if ((Navigation.NavigationStack.Count > 0))
                        Navigation.PopAsync();
                });
            }
        }

        /// <summary>
        /// Send Command, will be executed when the send button of a page is touched
        /// </summary>
        public virtual Command GoSendContent
        {
            get { return null; }
        }

        /// <summary>
        /// Go home Command, will be executed when the app logo is touched
        /// </summary>
        public Command GoHome
        {
            get
            {
                return new Command((object obj) =>
                {
                    Navigation.PopToRootAsync();
                });
            }
        }

        /// <summary>
        /// Go filter Command, will be executed when top bar filter button is touched
        /// </summary>
        public virtual Command GoFilter
        {
            get {
                return new Command((object obj) =>
                {
                    FilterPage filterPage = new FilterPage(Section, this);
                    Navigation.PushAsync(filterPage);
                });
            }
        }

        /// <summary>
        /// Entry completed command, will be executed when the user confirms entry with return key on the soft keyboard
        /// </summary>
        public Command EntryFieldCompletedCommand { get; set; }

        public virtual Command CompleteCommand { get; }
        public virtual Command EditProfile { get; }
        public virtual Command AddNewCommand { get; }
        public virtual Command NextCommand { get; }
        public virtual Command DownloadCommand { get; }
        public virtual Command ShowInformation { get; }

        /// <summary>
        /// Whether the page offers its information (ShowInformation)
        /// </summary>
        public bool HasInformation { get; set; }

        public virtual System.Threading.Tasks.Task<bool> RemitPictureResponse(byte[] photo, int galleryIndex = -2)
        {
            return System.Threading.Tasks.Task.FromResult(false);
        }

        /// <summary>
        /// Go settings Command, will be executed when the top bar settings button is touched
        /// </summary>
        public virtual Command GoSettings
        {
            get
            {
                return new Command((object obj) =>
                {
                    var section = new AppSection()
                    {
                        Name = Translation["generic_settings"],
                        SectionType = ContentType.FetchContent
                    };
                    Navigation.PushAsync(new SettingsPage(section));
                });
            }
        }

        /// <summary>
        /// Go help Command, will be executed when the top bar help button is touched
        /// </summary>
        public Command GoHelp
        {
            get
            {
                return new Command((object obj) =>
                {
                    // S H A R E D
                    var section = new AppSection()
                    {
                        Name = "SharedHelpSection",
                        SharedAppId = 2324,
                        IsShared = true,
                        Id = "15dd6d8f-b32f-44a5-9d32-3513028f9185",
                        ChildSections = new List<AppSection>(),
                        AppSettings = new List<KeyValue>(),
                        SectionType = ContentType.NewsList,
                        DesignTemplate = "news1",
                        DesignDetailTemplate = "newsdetail1"
                    };
                    var helpPage = PageFactory.GetPage(section);
                    Navigation.PushAsync(helpPage);
                });
            }
        }

        /// <summary>
        /// Executed when item 1 in a menu is touched. This will navigate to the first section. "Show Menu" must be turned on.
        /// </summary>
        public Command MenuItem1
        {
            get { return new Command(async (object obj) =>
            {
                var page = Application.Current.MainPage as BaseNavigationPage;
                var contentPage = page.RootPage as BaseContentPage;

                var p = await PageFactory.Get(App.I.Config.AppSections.Skip(2).First());
                await page.PopAsync(false);
                await page.PushAsync(p, false);
            });
            }
        }

        #endregion

        #region INotifyPropertyChanged Members
        /// <summary>
        /// OnPropertyChanged member. To implement INotifyPropertyChanged
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// OnPropertyChanged member. To implement INotifyPropertyChanged. This method is called to call PropertyChanged
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Sets the field and calls OnPropertyChanged for the property and the additional properties, when the value changed
        /// </summary>
        protected bool Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null, params string[] additionalPropertyNames)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return false;

            field = value;
            OnPropertyChanged(propertyName);
            foreach (var name in additionalPropertyNames)
                OnPropertyChanged(name);
            return true;
        }
        #endregion


        /// <summary>
        /// Border image for the menu
        /// </summary>
        public FFImageLoading.Svg.Forms.SvgImageSource MenuBorderImage
        {
                get
                {
                if (MenuFactory.CurrentMenuSettings != null &&
                    MenuFactory.CurrentMenuSettings.ControlTemplateSettings != null)
                    {
                        var menuBorderSetting = App.Logic.GetValue(AppSettings.MenuBorderSetting);
                        if (!string.IsNullOrEmpty(menuBorderSetting))
                        {
                            var imageHtml = ContentImageOverlay.GetSvgString(menuBorderSetting, true, false, false);
                        var image = FFImageLoading.Svg.Forms.SvgImageSource.FromSvgString(imageHtml);
                            return image;
                        }
                    }
                return null;
            }
        }

        /// <summary>
        /// Border image for top navbar
        /// </summary>
        public FFImageLoading.Svg.Forms.SvgImageSource NavBorderImage
        {
            get
            {
                var navBorderSetting = App.Logic.GetValue(AppSettings.NavigationBorderSetting);
                if (!string.IsNullOrEmpty(navBorderSetting))
                {
                    var imageHtml = ContentImageOverlay.GetSvgString(navBorderSetting, false, false, true);
                    var image = FFImageLoading.Svg.Forms.SvgImageSource.FromSvgString(imageHtml);
                    return image;
                }
                return null;
            }
        }

        /// <summary>
        /// Application navbar logo
        /// </summary>
        public ImageSource NavbarLogo { get; set; }

        /// <summary>
        /// Application backbutton image
        /// </summary>
        public ImageSource BackButtonImage { get; set; }

        /// <summary>
        /// Application filter image
        /// </summary>
        public ImageSource FilterImage { get; set; }

        /// <summary>
        /// Application help image
        /// </summary>
        public ImageSource HelpImage { get; set; }

        /// <summary>
        /// Top bar images of the edit, complete and download buttons
        /// </summary>
        public ImageSource EditImage { get; set; }
        public ImageSource CompleteImage { get; set; }
        public ImageSource DownloadImage { get; set; }

        /// <summary>
        /// Application loginscreen background. Found inside settings
        /// </summary>
        public ImageSource LoginScreenBackgroundImage { get; set; }

        /// <summary>
        /// Menu background color
        /// </summary>
        private Color _menuBackgroundColor;
        public Color MenuBackgroundColor
        {
            get
            {
                return _menuBackgroundColor;
            }
            set
            {
                _menuBackgroundColor = value;
            }
        }

        /// <summary>
        /// Floating View Shadow color. Found inside settings or this is set to black
        /// </summary>
        public Color ShadowColor
        {
            get
            {
                Color result = Colors.Black;
                var setting = App.Logic.GetValue(AppSettings.ShadowColorSetting);
                if (!string.IsNullOrEmpty(setting))
                {
                    result = ColorHelper.GetColorForString(setting);
                }
                return result;
            }
        }

        /// <summary>
        /// Floating View ShadowGlow color. Found inside settings or this is set to black
        /// </summary>
        public Color ShadowGlowColor
        {
            get
            {
                Color result = Colors.Black;
                var setting = App.Logic.GetValue(AppSettings.ShadowGlowColorSetting);
                if (!string.IsNullOrEmpty(setting))
                {
                    result = ColorHelper.GetColorForString(setting);
                }
                return result;
            }
        }

        /// <summary>
        /// Floating View Shadow Offset. Found inside settings or this is set to 0,3
        /// </summary>
        public Point ShadowOffset
        {
            get
            {
                Point result = new Point(0, 3);
                var setting = App.Logic.GetValue(AppSettings.ShadowOffsetSetting);
                if(!string.IsNullOrEmpty(setting))
                {
                    var elements = setting.Split(',');
                    result = new Point(Convert.ToDouble(elements[0], CultureInfo.InvariantCulture), Convert.ToDouble(elements[1], CultureInfo.InvariantCulture));
                }
                return result;
            }
        }

        /// <summary>
        /// Floating View Shadow Opacity. Found inside settings or this is set to 0.1
        /// </summary>
        public float ShadowOpacity
        {
            get
            {
                float result = (float) 0.1;
                var setting = App.Logic.GetValue(AppSettings.ShadowOpacitySetting);
                if (!string.IsNullOrEmpty(setting))
                {
                    result = float.Parse(setting, CultureInfo.InvariantCulture);
                }
                return result;
            }
        }

        /// <summary>
        /// Floating View Shadow Radius. Found inside settings or this is set to 3
        /// </summary>
        public float ShadowRadius
        {
            get
            {
                float result = 3;
                var setting = App.Logic.GetValue(AppSettings.ShadowRadiusSetting);
                if (!string.IsNullOrEmpty(setting))
                {
                    result = float.Parse(setting, CultureInfo.InvariantCulture);
                }
                return result;
            }
        }

        /// <summary>
        /// Floating View Corner Radius. Found inside settings or this is set to 2
        /// </summary>
        public float CornerRadius
        {
            get
            {
                float result = 2;
                var setting = App.Logic.GetValue(AppSettings.CornerRadiusSetting);
                if (!string.IsNullOrEmpty(setting))
                {
                    result = float.Parse(setting, CultureInfo.InvariantCulture);
                }
                return result;
            }
        }

        /// <summary>
        /// Application padding. Found inside settings or this is set to 20,20,20,20
        /// </summary>
        public Thickness Padding
        {
            get
            {
                Thickness result = new Thickness(20, 20, 20, 20);
                var settingPadding = App.Logic.GetValue(AppSettings.PaddingSetting);
                if (!string.IsNullOrEmpty(settingPadding))
                {
                    var array = settingPadding.Split(',');
                    result = new Thickness(Convert.ToDouble(array[0], CultureInfo.InvariantCulture), Convert.ToDouble(array[1], CultureInfo.InvariantCulture), Convert.ToDouble(array[2], CultureInfo.InvariantCulture), Convert.ToDouble(array[3], CultureInfo.InvariantCulture));
                }
                return result;
            }
        }

        /// <summary>
        /// Application top margin. Found inside settings or this is set to 0,20,0,0
        /// </summary>
        public Thickness TopMargin
        {
            get
            {
                Thickness result = new Thickness(0, 20, 0, 0);
                var setting = App.Logic.GetValue(AppSettings.MarginSetting);
                if (!string.IsNullOrEmpty(setting))
                {
                    var array = setting.Split(',');
                    result = new Thickness(0, Convert.ToDouble(array[1], CultureInfo.InvariantCulture), 0, 0);
                }
                return result;
            }
        }

        /// <summary>
        /// Application margin. Found inside settings or this is set to 20,10,20,10
        /// </summary>
        public Thickness Margin
        {
            get
            {
                Thickness result = new Thickness(20, 10, 20, 10);
                var setting = App.Logic.GetValue(AppSettings.MarginSetting);
                if (!string.IsNullOrEmpty(setting))
                {
                    var array = setting.Split(',');
                    result = new Thickness( Convert.ToDouble(array[0], CultureInfo.InvariantCulture), Convert.ToDouble(array[1], CultureInfo.InvariantCulture), Convert.ToDouble(array[2], CultureInfo.InvariantCulture), Convert.ToDouble(array[3], CultureInfo.InvariantCulture));
                }
                return result;
            }
        }

        public AppSection Section { get; set; }
        /// <summary>
        /// Current control template container settings determined by ControlTemplateSettings
        /// </summary>
        public ControlTemplateSettings ControlTemplateSettings { get; set; }
        public FilterSettings FilterSettings { get; set; }
        public TranslationDictionary Translation { get; private set; }

        public Color Color1
        {
            get { return App.Settings.Color1; }
        }

        public Color Color2
        {
            get { return App.Settings.Color2; }
        }

        public Color Color3
        {
            get { return App.Settings.Color3; }
        }

        public Color Color4
        {
            get { return App.Settings.Color4; }
        }

        public Color Color5
        {
            get { return App.Settings.Color5; }
        }

        public Color Color6
        {
            get { return App.Settings.Color6; }
        }

        /// <summary>
        /// Background colour of the pages
        /// </summary>
        public Color BackColor
        {
            get { return App.Settings.Color3; }
        }

        public Color NavigationBarColor
        {
            get { return App.Settings.NavigationBarColor; }
        }

        public Color NavigationBarTextColor
        {
            get { return App.Settings.NavigationBarTextColor; }
        }

        public double DeviceHeight
        {
            get
            {
                return Application.Current.MainPage.Height;
            }
        }

        public string HexColor1
        {
            get
            {
                return "#" + ViewColorHelper.HexConverter(App.Settings.Color1);
            }
        }

        public string HexColor2
        {
            get
            {
                return "#" + ViewColorHelper.HexConverter(App.Settings.Color2);
            }
        }

        public string HexColor3
        {
            get
            {
                return "#" + ViewColorHelper.HexConverter(App.Settings.Color3);
            }
        }

        public string HexColor4
        {
            get
            {
                return "#" + ViewColorHelper.HexConverter(App.Settings.Color4);
            }
        }

        public string HexColor5
        {
            get
            {
                return "#" + ViewColorHelper.HexConverter(App.Settings.Color5);
            }
        }

        public string HexColor6
        {
            get
            {
                return "#" + ViewColorHelper.HexConverter(App.Settings.Color6);
            }
        }

        private bool _hasEditButton = false;
        private bool _hasDownloadButton = false;
        private bool _complete = false;
        private bool _addNew = false;
        private bool _canOpenMenu = true;

        /// <summary>
        /// Indicates wether the edit button is shown in the top bar
        /// </summary>
        public bool HasEditButton
        {
            get { return _hasEditButton; }
            set { Set(ref _hasEditButton, value); }
        }

        /// <summary>
        /// Indicates wether the download button is shown in the top bar
        /// </summary>
        public bool HasDownloadButton
        {
            get { return _hasDownloadButton; }
            set { Set(ref _hasDownloadButton, value); }
        }

        /// <summary>
        /// Indicates wether the complete button is shown in the top bar
        /// </summary>
        public bool Complete
        {
            get { return _complete; }
            set { Set(ref _complete, value); }
        }

        /// <summary>
        /// Indicates wether the add new button is shown in the top bar
        /// </summary>
        public bool AddNew
        {
            get { return _addNew; }
            set { Set(ref _addNew, value); }
        }

        /// <summary>
        /// Indicates wether the side menu can be opened from the page
        /// </summary>
        public bool CanOpenMenu
        {
            get { return _canOpenMenu; }
            set { Set(ref _canOpenMenu, value); }
        }

        /// <summary>
        /// Indicates wether the left button of the top bar (back or menu) is shown
        /// </summary>
        public bool IsVisibleNavigationBarLeftButton
        {
            get { return CanGoBack || CanOpenMenu; }
        }

        public Color PrimaryColor
        {
            get { return App.Settings.Color1; }
        }

        public Color AccentColor
        {
            get { return App.Settings.Color2; }
        }

        public bool HasInternetConnectivity
        {
            get { return Connectivity.Current.NetworkAccess == NetworkAccess.Internet; }
        }

        /// <summary>
        /// Checks the result of a CMS call and shows the error to the user. Returns wether there was an error, with its message
        /// </summary>
        protected (bool, string) HandleResultError(AsyncCompletedEventArgs e)
        {
            string message = null;

            if (Velrivel.AppLogic.WcfClient.HasError(e.Error) || Velrivel.AppLogic.WcfClient.HasNullResult(e))
                message = Translation["generic_error"];
            else if (e.GetType().GetProperty("Result")?.GetValue(e) is MobileCMSServiceReference.RequestResultBase result && result.IsError)
                message = string.IsNullOrEmpty(result.ErrorMessage) ? Translation["generic_error"] : result.ErrorMessage;

            if (message == null)
                return (false, null);

            Device.BeginInvokeOnMainThread(async () =>
            {
                await Application.Current.MainPage.DisplayAlert(string.Empty, message, Translation["generic_ok"]);
            });
            return (true, message);
        }
    }
}
