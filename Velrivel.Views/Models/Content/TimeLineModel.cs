/*
 * Drives a timeline list of content items from several app sections. LoadData fetches a page
 * through ContentItemLoader, decorates each item (recipient names, alternating colours,
 * push-message restyling), appends the page to _allItems and calls FilterData, which rebuilds the
 * bound Items collection as day groups without the sections switched off in TimeLineFilterHelper.
 * A lock and the _isLoadingData flag allow only one load at a time, and paging reuses _allItems to
 * pick the next start date. Header exposes the model itself only while a login prompt should show.
 * TimeLineDataTemplateSelector then chooses a cell template per item from App.I.Resources, keyed
 * by item kind plus the TimeLineMenuTemplate setting.
 */
using System;
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using System.Collections.Generic;
using Velrivel.Models;
using Velrivel.Views.Objects;
using Velrivel.AppLogic.Base;
using Loader = Velrivel.Views.Data.Loader;
using ColorHelper = Velrivel.Core.PCL.ColorHelper;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Helper;
using System.Collections.ObjectModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using System.Linq;
using Velrivel.Views.Logic;
using Microsoft.Maui.Graphics;
using Velrivel.Views.Logic.Login;
using Velrivel.Views.Pages.Login;
using Velrivel.Views.Interfaces;

namespace Velrivel.Views.Models.Content
{
	public partial class TimeLineModel : BaseModel, IContentItemsModel
    {
        /// <summary>
        /// Val1 value that marks an item as a push message: LoadData restyles such items or skips
        /// styling them, and ItemSelected ignores them.
        /// </summary>
        private readonly string PushMessageCriteria = "Push";
        /// <summary>
        /// Bound to the first app section, the same section that Header and Login check; First()
        /// throws when AppSections is empty, which would fail model construction.
        /// </summary>
        LoginLogic _loginLogic { get; } = new LoginLogic(App.I.Config.AppSections.First(), true);

        public ResourceDictionary Resources { get; set; }
		public bool ShowSearchBar { get; set; }
		public DataTemplate ItemTemplate { get; set;}
		public DataTemplate HeaderTemplate { get; set; }
        public ImageSource SettingsIcon { get; set; }
        public ImageSource BackgroundImage { get; set; }

        public string LoginHeaderTitle => Translation["timeline_login_title"];
        public string LoginHeaderText => Translation["timeline_login_description"];
        public string LoginButtonText => Translation["login"];

        /// <summary>
        /// Returns this model so the header template can bind to it while a login prompt is needed,
        /// and null to hide the header; LoadData raises PropertyChanged for it so the check reruns
        /// on every load.
        /// </summary>
        public TimeLineModel Header
        {
            get
            {
                // When RequiresADLogin is off the ternary gives false, so only the section login
                // decides; when it is on, an MSAL sign-in alone hides the header.
                if( !(App.Logic.GetBoolValue("RequiresADLogin") ? Helper.MSALHelper.Instance.IsLoggedIn : false) && _loginLogic.HasLoginLogic && !_loginLogic.IsLoggedIn(App.I.Config.AppSections.First()))
                    return this;

                return null;
            }
        }
        public Command LoginCommand { get; }

        private DataTemplate _groupHeaderTemplate;
        public DataTemplate GroupHeaderTemplate
        {
            // An explicitly set template wins; otherwise the resource key is built from the
            // setting, so a TimeLineHeaderTemplate of "2" looks up "GroupHeaderTemplate2".
            get {  return _groupHeaderTemplate ?? (Resources == null ? null : (DataTemplate)Resources[$"GroupHeaderTemplate{App.Settings.TimeLineHeaderTemplate}"]); }
            set
            {
                _groupHeaderTemplate = value;
            }
        }
        public ObservableCollection<GroupedItems> Items { get; set; }

        /// <summary>
        /// Builds a new Command on every read; once SetHamburgerIcon has supplied a callback, the
        /// menu opens instead of the base settings navigation.
        /// </summary>
        public override Command GoSettings => new Command(() =>
        {
            if (_openHamburgerMenu != null)
            {
                _openHamburgerMenu();
                return;
            }
            base.GoSettings.Execute(null);
        });

        public TimeLineModel()
        {
            ShowSearchBar = false;
            Resources = App.I.Resources;
            Items = new ObservableCollection<GroupedItems>();

            // Default menu icon, replaced by the flyout icon below when one is configured.
            SettingsIcon = Loader.ImageLoader.GetSvgImage("feather", "Menu", App.Settings.NavigationBarTextColor);

            if (!string.IsNullOrEmpty(App.Settings.FlyoutMenuIcon))
            {
                SettingsIcon = LocalImage.GetSvgIcon(App.Settings.FlyoutMenuIcon, BackColor, true, "");
            }
            
            // Filter changes only regroup the items already loaded; no new fetch is made.
            TimeLineFilterHelper.FilterUpdated += TimeLineFilterHelper_FilterUpdated;

            if (!string.IsNullOrEmpty(App.Settings.TimeLineBackgroundImage))
            {
                // The setting must hold an absolute URI, because the Uri constructor throws on
                // relative or malformed text.
                BackgroundImage = ImageSource.FromUri(new Uri(App.Settings.TimeLineBackgroundImage));
            }
            // Built-in login header, overridden by a resource whose name comes from settings.
            HeaderTemplate = (DataTemplate)Resources["TimeLineLoginHeaderTemplate"];
            if (!string.IsNullOrEmpty(App.Settings.TimeLineLoginHeaderTemplate))
            {
                HeaderTemplate = (DataTemplate)Resources[App.Settings.TimeLineLoginHeaderTemplate];
            }
            LoginCommand = new Command(Login);
        }

        /// <summary>
        /// Opens the login page for the first section on the main thread, and only while that
        /// section is not logged in.
        /// </summary>
        void Login()
        {
            var section = App.I.Config.AppSections.First();
            if (_loginLogic is LoginLogic && !_loginLogic.IsLoggedIn(section))
            {
                LoginModel model = _loginLogic.GetModel(section);
                Device.BeginInvokeOnMainThread(async () =>
                {
                    LoginPage loginPage = new LoginPage(section, model, false);
                    await Navigation.PushAsync(loginPage);

                });
            }
        }

        private void TimeLineFilterHelper_FilterUpdated(object sender, EventArgs e)
        {
            FilterData();
        }

        /// <summary>
        /// Callback set by the hosting page; when present, GoSettings calls it instead of
        /// navigating.
        /// </summary>
        Action _openHamburgerMenu;
        public void SetHamburgerIcon(Action openHamburgerMenu)
        {
            _openHamburgerMenu = openHamburgerMenu;
        }

        /// <summary>
        /// Guard pair for LoadData: a call made while a load runs returns at once and is not
        /// queued, and the flag is cleared only in the loader callback.
        /// </summary>
        readonly object LoadingLock = new object();
        bool _isLoadingData;

        public void LoadData(bool increment = false)
        {
            // Raised before the guard, so the login header refreshes even when the load is
            // skipped.
            OnPropertyChanged("Header");

            lock (LoadingLock)
            {
                if (_isLoadingData)
                    return;

                IsLoading = _isLoadingData = true;
            }

            // Template selector is created lazily on the first load.
            if (ItemTemplate == null)
            {
                ItemTemplate = new TimeLineDataTemplateSelector();
                OnPropertyChanged("ItemTemplate");
            }

            // A fresh load starts from now; paging moves the anchor back to the oldest loaded
            // item.
            var startDate = DateTime.Now;

            // Example: with items at 10:00, 12:00 and 14:00 where the 10:00 one is a push notice,
            // startDate becomes 12:00.
            if (_allItems != null && _allItems.Any() && increment)
            {
                // Restyled push notices carry SectionName "Pushbericht" and are skipped as the
                // paging anchor. If every loaded item is a push notice, the oldest item is used.
                startDate = (_allItems.OrderBy(x => x.PublishDate).Where(x => x.SectionName != "Pushbericht").FirstOrDefault() ?? _allItems.OrderBy(x => x.PublishDate).First()).PublishDate;
            }
            else
            {
                // A non-incremental load, or paging with nothing loaded yet, discards earlier
                // pages and the visible groups.
                _allItems = new List<ContentItem>();
                Items.Clear();
            }

            ContentItemLoader.GetContentItemsTimeLine(list =>
            {
                // An empty page while paging keeps what is shown; only an empty first load adds
                // the no-data group.
                if (list == null || list.Count() == 0)
                {
                    if (!_allItems.Any())
                        SetNoData();
                    IsLoading = _isLoadingData = false;
                    return;
                }

                foreach (var item in list)
                {
                    // With TimeLineHidePushMessages set, push items skip all of the styling below.
                    if (App.Settings.TimeLineHidePushMessages && item.Val1 == PushMessageCriteria)
                        continue;

                    // A section that cannot be found gives null, which matches no case, so no
                    // recipient info is added.
                    MobileCMS_DTO.Objects.AppSection section = App.Logic.GetSection(item.SectionId);

                    switch (section?.SectionType)
                    {
                        case ContentType.ClassBoardSection:
                        case ContentType.PersonalInboxSection:
                            AddUserInfo(item);
                            break;
                    }

                    // Alternation uses the item's position in this page: index 0 gets background
                    // Color1 and button Color2, index 1 swaps them, and the start and end image
                    // settings for each set must be absolute URIs.
                    if (!string.IsNullOrEmpty(App.Settings.ClassBoardAlternateColor1))
                    {
                        if (list.IndexOf(item) % 2 == 0)
                        {
                            item.BackgroundColor = ColorHelper.GetColorForString(App.Settings.ClassBoardAlternateColor1);
                            item.ButtonColor = ColorHelper.GetColorForString(App.Settings.ClassBoardAlternateColor2);
                            item.BackgroundStartImage = ImageSource.FromUri(new Uri(App.Settings.ClassBoardBackgroundImageStart1));
                            item.BackgroundEndImage = ImageSource.FromUri(new Uri(App.Settings.ClassBoardBackgroundImageEnd1));
                        }
                        else
                        {
                            item.BackgroundColor = ColorHelper.GetColorForString(App.Settings.ClassBoardAlternateColor2);
                            item.ButtonColor = ColorHelper.GetColorForString(App.Settings.ClassBoardAlternateColor1);
                            item.BackgroundStartImage = ImageSource.FromUri(new Uri(App.Settings.ClassBoardBackgroundImageStart2));
                            item.BackgroundEndImage = ImageSource.FromUri(new Uri(App.Settings.ClassBoardBackgroundImageEnd2));
                        }
                    }

                    // Push items keep their text as Body, get the generic title and the
                    // "Pushbericht" section name that the template selector and the paging anchor
                    // look for.
                    if (item.Val1 == PushMessageCriteria)
                    {
                        item.Height = 20;
                        item.Width = 20;
                        item.Body = item.Title;
                        item.GroupIcon = Loader.ImageLoader.GetSvgImage("feather", "User", Colors.White);
                        item.TypeIcon = Loader.ImageLoader.GetSvgImage("feather", "Bell", Colors.White);

                        item.IconImage = LocalImage.GetMenuIcon("feather_Bell", false, true);
                        item.SectionName = "Pushbericht";
                        item.Title = Translation["generic"];
                    }
                }

                // The page is appended before regrouping, so FilterData always sees every page
                // loaded so far; SortData does nothing.
                _allItems.AddRange(list);
                FilterData();
                SortData();
                IsLoading = _isLoadingData = false;
            }, startDate);
        }

        /// <summary>
        /// Placeholder group with a translated name and no items.
        /// </summary>
        private void SetNoData()
        {
            Items.Add(new GroupedItems { GroupName = Translation["pi_no_items"] });
        }

        /// <summary>
        /// Every loaded item across pages, including those in disabled sections; Items is rebuilt
        /// from it. Null until the first LoadData.
        /// </summary>
        List<ContentItem> _allItems;

        /// <summary>
        /// Loads the next, older page anchored on the oldest loaded item.
        /// </summary>
        internal void LoadNext()
        {
            LoadData(true);
        }
        public void LoadContent()
        {
            LoadData();
        }

        /// <summary>
        /// Push messages and objects that are not ContentItem do nothing on selection.
        /// </summary>
        public void ItemSelected(object item)
        {
            if (item is ContentItem contentItem && contentItem.Val1 != PushMessageCriteria)
            {
                Page detailPage;

                if (contentItem?.Object != null)
                {
                    // An item linked to shop products opens its payment URL in the browser, or
                    // shows an alert when no URL comes back.
                    if (contentItem.Object.ContribConnections?.Any(x => x.ContentType == ContentType.ShoppingBoard_Products) == true)
                    {
                        PersonalInboxMessagesLoader.GetPaymentUrl(url =>
                        {
                            Device.BeginInvokeOnMainThread(async () =>
                            {
                                if (url != null)
                                    await Interface.Browser.OpenUrl(url);
                                else
                                    await Application.Current.MainPage.DisplayAlert(string.Empty, Translation["paymenturl_failed"], Translation["generic_ok"]);
                            });
                        }, contentItem.Object.ContentId);
                    }
                    else
                    {
                        // Other items open a detail page built for the section of the wrapped
                        // object.
                        detailPage = PageFactory.GetDetailPage(App.Logic.GetSection(contentItem.Object.SectionId), contentItem);
                        Navigation.PushAsync(detailPage, true);
                    }
                }
                else if (item is ChatContentTimelineItem chatContent && chatContent != null)
                {
                    Page page = PageFactory.GetPage(App.Logic.GetSection(chatContent.SectionId));
                    Navigation.PushAsync(page, true);
                }
            }
        }

        public void SortData()
        {
        }

        /// <summary>
        /// Rebuilds the visible groups from the loaded items: the items of sections switched off in
        /// the timeline filter are left out, the others are grouped per day, newest first.
        /// </summary>
        void FilterData()
        {
            if (_allItems == null)
                return;

            // Read once per rebuild, so a filter change shows up only through the FilterUpdated
            // event or the next load.
            var disabledSectionIds = TimeLineFilterHelper.GetDisabledSectionsIds().ToList();

            Items.Clear();

            foreach (var day in _allItems.Where(x => !disabledSectionIds.Contains(x.SectionId)).GroupBy(x => x.PublishDate.Date).OrderByDescending(x => x.Key))
            {
                // Group names follow the current culture as weekday, day number and month name.
                Items.Add(new GroupedItems(day) { GroupName = day.Key.ToString("dddd d MMMM") });
            }

            // Also shows the no-data group when every loaded item belongs to a disabled section.
            if (Items.Count == 0)
                SetNoData();
        }

        /// <summary>
        /// Walks the connections in order and returns the first name found (account, student,
        /// group, or student for a product); returns an empty string when none resolves.
        /// </summary>
        string GetUserInfo(ContentItem item)
        {
            foreach (var connection in item.Object.ContribConnections)
            {
                if (connection.ContentType == ContentType.Personal)
                {
                    if (UsersGroupsModel.I.AccountInfo != null && !string.IsNullOrEmpty(UsersGroupsModel.I.AccountInfo.PersonName))
                    {
                        return UsersGroupsModel.I.AccountInfo.PersonName;
                    }
                }
                else if (connection.ContentType == ContentType.PKStudenten)
                {
                    if (UsersGroupsModel.I.StudentsDataList != null)
                    {
                        var studentName = UsersGroupsModel.I.StudentsDataList.FirstOrDefault(x => x.ID == connection.ContribId)?.Name;

                        if (!string.IsNullOrEmpty(studentName))
                        {
                            return studentName;
                        }
                    }
                }
                else if (connection.ContentType == ContentType.PKGroups)
                {
                    if (UsersGroupsModel.I.GroupsList != null)
                    {
                        var groupName = UsersGroupsModel.I.GroupsList.FirstOrDefault(x => x.ContribId == connection.ContribId)?.Name;

                        if (!string.IsNullOrEmpty(groupName))
                        {
                            return groupName;
                        }
                    }
                }
                else if (connection.ContentType == ContentType.ShoppingBoard_Products)
                {
                    if (UsersGroupsModel.I.StudentsDataList != null)
                    {
                        var studentName = UsersGroupsModel.I.StudentsDataList.FirstOrDefault(x => x.ID == connection.ContribId)?.Name;

                        if (!string.IsNullOrEmpty(studentName))
                        {
                            return studentName;
                        }
                    }
                }
            }

            return string.Empty;
        }

        public void LoadContribContent()
        {
        }

        public void UpdateData()
        {
            LoadData();
        }

        /// <summary>
        /// Fills Val7 with recipient names, Val8 with an icon file and Val9 with a label. A later
        /// matching connection overwrites Val8 and Val9, so the last match sets the label. Example:
        /// connections student A then group G give Val7 "A, G" and the group label.
        /// </summary>
        private void AddUserInfo(ContentItem contentItem)
        {
            foreach (var item in contentItem.Object.ContribConnections)
            {
                if (item.ContentType == ContentType.Personal)
                {
                    contentItem.Val9 = Translation["pi_personal_message"];
                    contentItem.Val8 = "pi_personal.png";
                    // A personal connection replaces Val7 rather than appending to it.
                    contentItem.Val7 = UsersGroupsModel.I.AccountInfo != null ? UsersGroupsModel.I.AccountInfo.PersonName : string.Empty;
                }
                else if (item.ContentType == ContentType.PKStudenten)
                {
                    if (UsersGroupsModel.I.StudentsDataList != null)
                    {
                        var student = UsersGroupsModel.I.StudentsDataList.Find(x => x.ID == item.ContribId);

                        if (student != null)
                        {
                            contentItem.Val9 = Translation["pi_personal_message"];
                            contentItem.Val8 = "pi_personal.png";
                            // The first name is set directly; later names are appended after a
                            // comma.
                            contentItem.Val7 = contentItem.Val7 == null ? contentItem.Val7 = student.Name : contentItem.Val7 += ", " + student.Name;
                        }
                    }
                }
                else if (item.ContentType == ContentType.PKGroups)
                {
                    if (UsersGroupsModel.I.GroupsList != null)
                    {
                        var group = UsersGroupsModel.I.GroupsList.Find(x => x.ContribId == item.ContribId);

                        // Label and icon are set even when the group is not found in GroupsList.
                        contentItem.Val9 = Translation["pi_group_message"];
                        contentItem.Val8 = "pi_group.png";
                        
                        if (group != null)
                        {
                            contentItem.Val7 = contentItem.Val7 == null ? contentItem.Val7 = group.Name : contentItem.Val7 += ", " + group.Name;
                        }
                    }
                }
                else if (item.ContentType == ContentType.ShoppingBoard_Products)
                {
                    if (UsersGroupsModel.I.StudentsDataList != null)
                    {
                        var student = UsersGroupsModel.I.StudentsDataList.Find(x => x.ID == item.ContribId);

                        if (student != null)
                        {
                            contentItem.Val9 = Translation["pi_payment_message"];
                            contentItem.Val8 = "pi_payment.png";
                            contentItem.Val7 = contentItem.Val7 == null ? contentItem.Val7 = student.Name : contentItem.Val7 += ", " + student.Name;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Picks a template for each timeline cell; every key ends with the TimeLineMenuTemplate
    /// setting.
    /// </summary>
    public class TimeLineDataTemplateSelector : DataTemplateSelector
    {
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var content = item as ContentItem;
            var templateType = App.Settings.TimeLineMenuTemplate;

            var section = App.Logic.GetSection(content.SectionId);

            // A sticky end date of today or later picks the single sticky template. When that
            // resource is missing, the checks below decide.
            if (content.Object?.StickyEndDate >= DateTime.Now.Date)
            {
                if (App.I.Resources.TryGetValue($"TimeLineSingleStickyTemplate{templateType}", out _))
                {
                    return App.I.Resources[$"TimeLineSingleStickyTemplate{templateType}"] as DataTemplate;
                }
            }
            else if (content is GroupedContentItem groupedItem)
            {
                if (App.I.Resources.TryGetValue($"TimeLineDoubleStickyTemplate{templateType}", out _))
                {
                    return App.I.Resources[$"TimeLineDoubleStickyTemplate{templateType}"] as DataTemplate;
                }
            }

            // Restyled push notices are matched by the section name LoadData gave them.
            if (content.SectionName == "Pushbericht")
            {
                return App.I.Resources[$"TimeLinePushCellTemplate{templateType}"] as DataTemplate;
            }

            // Section lookup can return null, in which case the default item template is used.
            if (section is not null  && section.SectionType == ContentType.ChatSection)
            {
                return App.I.Resources[$"TimeLineChatCellTemplate{templateType}"] as DataTemplate;
            }
            else if (section is not null && section.SectionType == ContentType.ClassBoardSection)
            {
                return App.I.Resources[$"TimeLineClassboardItemTemplate{templateType}"] as DataTemplate;
            }
            
            return App.I.Resources[$"TimeLineItemCellTemplate{templateType}"] as DataTemplate;
        }
    }
}
