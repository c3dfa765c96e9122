/*
 * Builds the state behind the side menu or a submenu: the list of section entries, the header and
 * slider layout values, colors, icons and data templates, all taken from app settings. The first
 * constructor serves the main menu. It fills Items from all app sections, then reads the menu
 * options, then picks templates, and starts the slider load only after Resources is set. The
 * second constructor serves a submenu that lists one section's children and reads only the
 * background settings. A section id kept in local data marks one entry as having a notification:
 * ReloadConfig adds a star and the notification icon to that entry, and tapping it clears the
 * marker and rebuilds Items.
 */
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using System;
using System.Linq;

using Microsoft.Maui.Controls;
using System.Collections.Generic;
using FFImageLoading.Forms;
using System.Collections.ObjectModel;
using Velrivel.AppLogic.Base;
using Velrivel.Views;
using Velrivel.Views.Logic;
using Velrivel.Views.Interfaces;
using Velrivel.Core.PCL;
using FFImageLoading;
using FFImageLoading.Views;
using Velrivel.Core.PCL.Serializer;
using static Velrivel.Core.PCL.Serializer.ObjectSerializer;
using System.Globalization;

namespace Velrivel.Models
{
    public class MenuModel : BaseModel, IMenuModel
    {
        /// <summary>
        /// Set while a tapped item's page is being built and pushed, so taps that arrive in the
        /// meantime are ignored; it is reset once navigation ends, whatever the outcome.
        /// </summary>
        private bool isNavigating = false;

        #region Properties

        public ObservableCollection<SectionItem> Items { get; set; }

        public ImageSource BackgroundImage { get; set; }

        public ImageSource MenuLogo { get; set; }

        public ImageSource SettingsIcon { get; set; }

        /// <summary>
        /// Read from app settings on every get, so it has no backing field and raises no change
        /// notification of its own.
        /// </summary>
        public Color HeaderBackgroundColor { get => App.Settings.MenuHeaderBackgroundColor; }

        public double MenuBackgroundAlpha { get; set; }

        public bool ShowSlider { get; set; }

        public bool MenuHideNavigation { get; set; }
        public bool UseDefaultNavigation { get; set; }
        public bool MenuHideHeader { get; set; }
        public bool ShowSearchBar { get; set; }

        public bool IsSubMenu { get; set; }
        public Thickness SubMenuInset { get; set; }

        public double MenuSliderHeight { get; set; }
        public double MenuHeaderHeight { get; set; }
        public Thickness HeaderMargin { get; set; }

        public ObservableCollection<View> SliderItems { get; set; }
        public DataTemplate SliderTemplate { get; set; }
        public DataTemplate HeaderTemplate { get; set; }
        public DataTemplate FooterTemplate { get; set; }
        public DataTemplate SettingsTemplate { get; set; }

        public ResourceDictionary Resources { get; set; }

        public bool ShowNotificationIcon { get; set; }


        #endregion

        #region Constructor
        public MenuModel(ResourceDictionary resources)
        {
            MenuBackgroundAlpha = 0.3;

            MenuHideNavigation = App.Logic.GetBoolValue(Settings.MenuHideNavigationSetting);
            ShowNotificationIcon = App.LocalData.GetBool(LocalData.SHOW_NOTIFICATION_ICON);

            // The header stays hidden when navigation is hidden; otherwise the header is shown and
            // the navigation bar style comes from the control template settings.
            MenuHideHeader = true;
            if (!MenuHideNavigation)
            {
                var templateSettings = ControlTemplateFactory.Get(false, true);

                UseDefaultNavigation = templateSettings.HasDefaultNavigationBar;
                MenuHideHeader = false;
            }
            // Items and the menu options are filled before Resources is assigned; neither of them
            // uses Resources, while the slider code further down does.
            LoadSections();
            LoadMenuOptions();
            IsSubMenu = false;

            Resources = resources;

            // The slider template is the resource named in settings, or MenuSliderTemplate1 if
            // none is named; the hide-slider setting overrides both by setting it to null, which
            // also stops LoadMenuSlider from running.
            var slideTemplateName = App.Logic.GetValue(Settings.MenuSliderTemplateSetting);
            var HideSlider = App.Logic.GetBoolValue(Settings.MenuHideSliderSetting);
            if (!string.IsNullOrEmpty(slideTemplateName))
                this.SliderTemplate = (DataTemplate)Resources[slideTemplateName];
            else
                this.SliderTemplate = (DataTemplate)Resources["MenuSliderTemplate1"];

            if (HideSlider)
                this.SliderTemplate = null;

            var settingsTemplateName = App.Logic.GetValue(Settings.MenuSettingsTemplateSetting);
            if (!string.IsNullOrEmpty(settingsTemplateName))
                this.SettingsTemplate = (DataTemplate)Resources[settingsTemplateName];

            var headerTemplateName = App.Logic.GetValue(Settings.MenuHeaderTemplateSetting);
            if (!string.IsNullOrEmpty(headerTemplateName))
                this.HeaderTemplate = (DataTemplate)Resources[headerTemplateName];
            // SettingsTemplate falls back to MenuSettingsTemplate1 when no setting names one;
            // HeaderTemplate has no fallback and may stay null.
            if (SettingsTemplate == null)
                SettingsTemplate = (DataTemplate)Resources["MenuSettingsTemplate1"];
            // LoadMenuSlider is async void and is not awaited, so the constructor returns before
            // the slider data arrives; SliderItems is created at its start, before its first
            // await.
            if (SliderTemplate != null)
                LoadMenuSlider();
        }

        /// <summary>
        /// Submenu constructor: lists the children of the given section and reads only the
        /// background settings, so header and slider values keep their defaults.
        /// </summary>
        public MenuModel(ResourceDictionary resources, AppSection section)
        {
            Section = section;
            MenuBackgroundAlpha = 0.3;

            LoadSubSections();
            LoadSubMenuOptions();

            IsSubMenu = true;
            // Raised explicitly because setting an auto-property does not notify bindings.
            OnPropertyChanged(nameof(IsSubMenu));

            NavbarInitMaxSize = false;

            SubMenuInset = ContentInset;
            OnPropertyChanged("SubMenuInsetHeight");

            Resources = resources;

            // MenuHideNavigation is not read from settings in this constructor, so it is still
            // false here and the template settings are always consulted.
            if (!MenuHideNavigation)
            {
                var templateSettings = ControlTemplateFactory.Get(false, false);

                UseDefaultNavigation = templateSettings.HasDefaultNavigationBar;
            }
        }
        #endregion

        #region Public

        public virtual void LoadSections()
        {
            Items = new ObservableCollection<SectionItem>();
            foreach (var section in App.I.Config.AppSections)
            {
                // A null PublishToApp counts as published; a section is listed only if it is
                // published and not hidden.
                if ((!section.PublishToApp.HasValue || section.PublishToApp.Value))
                {
                    if (!section.Hidden)
                        Items.Add(new SectionItem(section));
                }
                // The children of a published container are not flattened into this list. For any
                // other section, including an unpublished container, its published and visible
                // children are added right after it. For example, an unpublished container with
                // two visible children adds just those two entries.
                if (section.SectionType == ContentType.Container && (!section.PublishToApp.HasValue || section.PublishToApp.Value))
                    continue;

                foreach (var subSection in section.ChildSections)
                {
                    if ((!subSection.PublishToApp.HasValue || subSection.PublishToApp.Value))
                    {
                        if (!subSection.Hidden)
                            Items.Add(new SectionItem(subSection));
                    }
                }
            }
        }

        public virtual void LoadSubSections()
        {
            // Items is replaced with a new collection rather than cleared; unlike LoadSections,
            // Hidden is not checked here, and children are listed only when the section is marked
            // as a submenu.
            Items = new ObservableCollection<SectionItem>();
            if (Section.IsSubmenu)
            {
                // Children whose name starts with *** are left out; a null name passes, because
                // the comparison with true treats null as not starting with the prefix.
                foreach (var section in Section.ChildSections.Where(x => x.Name?.StartsWith("***") != true))
                {
                    if ((!section.PublishToApp.HasValue || section.PublishToApp.Value))
                    {
                        Items.Add(new SectionItem(section));
                    }
                }
            }
        }

        private void LoadMenuOptions()
        {
            // Container builds load a per-app logo file named from the app id; other builds use
            // the bundled logo.png.
            if (App.Logic.IsContainer)
                MenuLogo = ImageSource.FromStream(() => Interface.File.LoadFile($"{App.I.Config.AppId}_logo.png"));
            else
                MenuLogo = ImageSource.FromFile("logo.png");

            OnPropertyChanged(nameof(MenuLogo));

            var iconName = App.Logic.GetValue(Settings.MenuSettingsIconSetting);
            // Falls back to the settings003 icon, which is tinted with the navigation bar text
            // color by default.
            if (string.IsNullOrEmpty(iconName))
                iconName = "settings003";

            SettingsIcon = LocalImage.GetSvgIcon(iconName, App.Settings.NavigationBarTextColor, true);

            // When the bar color and text color are the same, the default tint would equal the bar
            // color, so the icon is recolored: white when both are Color1, and Color1 when both
            // are white.
            if (App.Settings.NavigationBarColor == Color1 && App.Settings.NavigationBarTextColor == Color1)
            {
                SettingsIcon = LocalImage.GetSvgIcon(iconName, Colors.White, true);
            }

            if (App.Settings.NavigationBarColor == Colors.White && App.Settings.NavigationBarTextColor == Colors.White)
            {
                SettingsIcon = LocalImage.GetSvgIcon(iconName, Color1, true);
            }

            var config = App.I.Config;
            if (config.MobileAppConfig != null)
            {
                if (!string.IsNullOrEmpty(config.MobileAppConfig.MenuBackgroundImage))
                {
                    BackgroundImage = ImageSource.FromUri(new Uri(config.MobileAppConfig.MenuBackgroundImage));
                    OnPropertyChanged(nameof(BackgroundImage));
                }
            }

            // The background color defaults to Color3 and is replaced when the setting holds a
            // value. The alpha keeps the constructor's 0.3 unless the setting is present; it is
            // parsed with the invariant culture, so "0.5" reads the same in every locale.
            MenuBackgroundColor = App.Settings.Color3;
            var menuBackgroundColor = App.Logic.GetValue(Settings.MenuBackgroundColorSetting);
            if (!string.IsNullOrEmpty(menuBackgroundColor))
            {
                MenuBackgroundColor = ColorHelper.GetColorForString(menuBackgroundColor);
            }

            var menuBackgroundAlpha = App.Logic.GetValue(Settings.MenuBackgroundAlphaSetting);
            if (!string.IsNullOrEmpty(menuBackgroundAlpha))
            {
                MenuBackgroundAlpha = double.Parse(menuBackgroundAlpha, CultureInfo.InvariantCulture);
            }

            var menuSliderHeight = App.Logic.GetValue(Settings.MenuSliderHeightSetting);
            // Defaults are 180 for the slider and 70 for the header; a setting overrides each one,
            // parsed with the invariant culture, and text that does not parse makes double.Parse
            // throw.
            MenuSliderHeight = 180d;
            if (!string.IsNullOrEmpty(menuSliderHeight))
            {
                MenuSliderHeight = double.Parse(menuSliderHeight, CultureInfo.InvariantCulture);
            }

            HeaderMargin = new Thickness();
            var menuHeaderHeight = App.Logic.GetValue(Settings.MenuHeaderHeightSetting);
            MenuHeaderHeight = 70d;
            if (!string.IsNullOrEmpty(menuHeaderHeight))
            {
                MenuHeaderHeight = double.Parse(menuHeaderHeight, CultureInfo.InvariantCulture);
            }

            // On these device models the header grows by 20 and gets a top margin of 20; for
            // example, a setting of 90 becomes 110.
            if (Interface.DeviceInfo.GetDeviceModel() == "iPhoneX" || Interface.DeviceInfo.GetDeviceModel() == "iPhoneXR" || Interface.DeviceInfo.GetDeviceModel() == "iPhoneXSMax")
            {
                MenuHeaderHeight += 20d;

                HeaderMargin = new Thickness(0, 20, 0, 0);
            }

            // When navigation is shown, the header height is forced to 0, which discards both the
            // setting and the device adjustment.
            if (!MenuHideNavigation)
            {
                MenuHeaderHeight = 0;
                OnPropertyChanged(nameof(MenuHeaderHeight));
            }
        }

        private void LoadSubMenuOptions()
        {
            // Submenu variant: uses the same background image, color and alpha rules as
            // LoadMenuOptions, with no logo, icon or height settings.
            HeaderMargin = new Thickness();
            var config = App.I.Config;
            if (config.MobileAppConfig != null)
            {
                if (!string.IsNullOrEmpty(config.MobileAppConfig.MenuBackgroundImage))
                {
                    BackgroundImage = ImageSource.FromUri(new Uri(config.MobileAppConfig.MenuBackgroundImage));
                    OnPropertyChanged(nameof(BackgroundImage));
                }
            }

            MenuBackgroundColor = App.Settings.Color3;
            var menuBackgroundColor = App.Logic.GetValue(Settings.MenuBackgroundColorSetting);
            if (!string.IsNullOrEmpty(menuBackgroundColor))
            {
                MenuBackgroundColor = ColorHelper.GetColorForString(menuBackgroundColor);
            }

            var menuBackgroundAlpha = App.Logic.GetValue(Settings.MenuBackgroundAlphaSetting);
            if (!string.IsNullOrEmpty(menuBackgroundAlpha))
            {
                MenuBackgroundAlpha = double.Parse(menuBackgroundAlpha, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Prefers branch-specific sliders fetched from the URL in the BranchSlidersUrl setting,
        /// matched on the selected branch id. It falls back to the config sliders when the URL is
        /// empty, the response is unsuccessful, no entry matches, the matching entry has no
        /// sliders, or any step throws, because the empty catch swallows every exception.
        /// </summary>
        public async void LoadMenuSlider()
        {
            SliderItems = new ObservableCollection<View>();

            var config = App.I.Config;
            try
            {
                string branchSlidersUrl = App.Logic.GetValue("BranchSlidersUrl");

                if (branchSlidersUrl != null && !string.IsNullOrWhiteSpace(branchSlidersUrl))
                {
                    using (var hc = new System.Net.Http.HttpClient())
                    using (var slidersReq = await hc.GetAsync(branchSlidersUrl))
                    if (slidersReq.IsSuccessStatusCode)
                    {
                        var serializer =
                            new ObjectSerializer(new[] { typeof(List<MobileAppConfig.BranchSlidersItem>) });


                        var slidersString = await slidersReq.Content.ReadAsStringAsync();
                        var branchSliders = serializer.DeserializeObjectNoDecompress<List<MobileAppConfig.BranchSlidersItem>>(slidersString);

                        string branchId = App.BranchData.GetSelectedBranchIdStr();
                        var sliders = branchSliders.FirstOrDefault(x => x.BranchId == branchId);
                        if (sliders != null && sliders.Sliders?.Any() == true)
                        {
                            this.LoadSliders(sliders.Sliders);
                            // Returning here skips the config fallback below.
                            return;
                        }
                    }
                }
            }
            catch { }


            var sliderData = config.MobileAppConfig?.Sliders;
            if (sliderData != null)
            {

                this.LoadSliders(sliderData);
            }
        }

        /// <summary>
        /// The template for each slide comes from the MenuSliderCarouselTemplate setting, or
        /// MenuSliderCarouselTemplate1 if the setting is empty.
        /// </summary>
        private void LoadSliders(IEnumerable<MobileAppConfig.AppSliderData> sliderData)
        {
            var sliderTemplateName = App.Logic.GetValue("MenuSliderCarouselTemplate");
            if (string.IsNullOrEmpty(sliderTemplateName))
                sliderTemplateName = "MenuSliderCarouselTemplate1";

            // Clearing and hiding are queued on the main thread ahead of every add, so a reload
            // starts from an empty, hidden slider. ShowSlider turns true only once an item is
            // added, so empty data leaves the slider hidden.
            Device.BeginInvokeOnMainThread(() =>
            {
                SliderItems.Clear();
                OnPropertyChanged(nameof(SliderItems));
                ShowSlider = false;
                OnPropertyChanged(nameof(ShowSlider));
            });

            foreach (var data in sliderData)
            {
                SliderItem slider = new SliderItem();
                slider.Title = data.Title;
                slider.Image = ImageSource.FromUri(new Uri(data.Url));

                // Each slide gets its own view created from the template, bound to a SliderItem
                // that holds the slide's title and image URI.
                View contentView = ((DataTemplate)Resources[sliderTemplateName]).CreateContent() as View;
                contentView.BindingContext = slider;

                Device.BeginInvokeOnMainThread(() =>
                {
                    SliderItems.Add(contentView);
                    OnPropertyChanged(nameof(SliderItems));
                    ShowSlider = true;
                    OnPropertyChanged(nameof(ShowSlider));
                });
            }
        }

        public void ReloadConfig()
        {
            // The stored section id marks which menu entry has a pending notification; an empty
            // value means there is none.
            string sectionId = App.LocalData.GetStringWithoutPrefix("notification_icon_sectionid", "");
            if (!string.IsNullOrEmpty(sectionId))
            {
                var sectionItem = Items.ToList().Find(x => x.Object.Id == sectionId);
                // An id that matches no current entry is cleared, so it is not looked up again.
                if (sectionItem == null)
                {
                    App.LocalData.SetStringWithoutPrefix("notification_icon_sectionid", "");
                    return;
                }
                Device.BeginInvokeOnMainThread(() =>
                {
                    sectionItem.Image = LocalImage.GetMenuIcon(sectionItem.Object.Image, true);
                    // Stars are stripped before a single one is added, so repeated reloads keep
                    // one marker: both News and *News become *News.
                    sectionItem.Title = $"*{sectionItem.Title.Replace("*", "")}";
                    var index = Items.ToList().FindIndex(x => x.Object.Id == sectionId);
                    // Removing the entry and inserting it again at the same index makes the
                    // ObservableCollection raise a change, so the list redraws the updated entry.
                    Items.RemoveAt(index);
                    Items.Insert(index, sectionItem);

                    OnPropertyChanged(nameof(Items));
                });
            }
        }

        public virtual void ConfigureSettings()
        {
            GoSettings.Execute(null);
        }

        public virtual void ClearNotification(object item)
        {
            if (item is SectionItem sectionItem && sectionItem.Object != null)
            {
                string sectionId = App.LocalData.GetStringWithoutPrefix("notification_icon_sectionid", "");
                // Only the entry that carries the stored notification is reset; tapping any other
                // entry leaves the marker in place.
                if (!string.IsNullOrEmpty(sectionId) && sectionId == sectionItem.Object.Id)
                {
                    App.LocalData.SetStringWithoutPrefix("notification_icon_sectionid", "");
                    Interface.PushService.ClearPushAndBadge();
                    if (!string.IsNullOrEmpty(sectionId))
                    {
                        var _menuItem = Items?.FirstOrDefault(x => x.Object.Id == sectionId);
                        if (_menuItem != null)
                        {
                            Device.BeginInvokeOnMainThread(() =>
                            {

                                if (!string.IsNullOrWhiteSpace(_menuItem.Object.Image))
                                    _menuItem.Image = LocalImage.GetMenuIcon(_menuItem.Object.Image, false);
                                _menuItem.Title = _menuItem.Title?.Replace("*", "");
                                // Items is then rebuilt with the loader that matches this menu
                                // kind.
                                if (IsSubMenu)
                                    LoadSubSections();
                                else
                                    LoadSections();
                                OnPropertyChanged(nameof(Items));
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The navigation work runs through Exec.WithLogAndMessageAsync; if it returns a non-empty
        /// string, that string is shown in an alert on the first page of the navigation stack, with
        /// translated title and button text.
        /// </summary>
        public virtual async void OnItemTapped(object item)
        {
            if (!isNavigating)
            {
                SectionItem section = (item as SectionItem);
                // Entries of type None are not navigable; they return before the guard is set, so
                // they do not block other taps.
                if (section.SectionType == ContentType.None)
                    return;
                isNavigating = true;
                ClearNotification(item);
                string res = await Exec.WithLogAndMessageAsync(async () =>
                {
                    var page = await PageFactory.Get(section.Object);
                    if (page != null)
                        await Microsoft.Maui.Controls.Application.Current.MainPage.Navigation.PushAsync(page);
                });
                if (!string.IsNullOrEmpty(res))
                    await Navigation.NavigationStack.First().DisplayAlert(Translation["alert_generictitle"], res, Translation["generic_ok"]);

                isNavigating = false;
            }
        }

        #endregion
    }
}
