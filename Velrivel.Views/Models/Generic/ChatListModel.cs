/*
 * Drives the chat list page. It fetches all chats from the loader, orders them by latest message
 * or filters them by the lowered search text, and sets the empty-list message for each outcome. A
 * thread-pool timer calls RefreshChats every ten seconds, and a lock-guarded flag makes
 * overlapping calls return at once. Picking a chat opens its chat page and clears the selection,
 * while the add and filter commands both open the create-chat page.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Models;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Helper;
using Velrivel.Views.Interfaces;
using Velrivel.Views.Pages.Generic;

using MobileCMS_DTO.Objects;

using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;


using Svg.Skia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;

using FFImageLoading.Maui;

using AppSettings = Velrivel.AppLogic.Base.Settings;

namespace Velrivel.Views.Models.Generic;

public class ChatListModel : BaseModel
{
    ChatItemModel selectedChat;
    IEnumerable<ChatItemModel> chats;

    private string NoContactsFeedback { get; set; }
    private string NoSearchContacts { get; set; }


    bool autoRefresh;

    public ChatListModel()
    {

        HasFilter = false;
        IsLoading = true;

        // The back icon defaults to Color1 but turns white when the navigation bar already uses
        // Color1, so it stays visible. A non-empty icon color setting overrides both.
        Color overruleNavBarColor = AppLogic.Base.App.Settings.Color1;
        if (NavigationBarColor == AppLogic.Base.App.Settings.Color1)
        {
            overruleNavBarColor = Colors.White;
        }


        var overruleColorText = AppLogic.Base.App.Logic.GetValue(AppSettings.NavigationBackIconColorSetting);
        if (!string.IsNullOrEmpty(overruleColorText))
        {
            overruleNavBarColor = Velrivel.Core.PCL.ColorHelper.GetColorForString(overruleColorText);
        }

        FilterImage = ImageLoader.GetSvgImage("argon", "Edit-1", overruleNavBarColor);
        AddNew = false;

        // The first tick comes after 10 s and then every 10 s. Callbacks run on pool threads,
        // which is why RefreshChats guards itself against overlap.
        refreshTimer = new Timer((tick) => RefreshChats(), null, TimeSpan.FromSeconds(10), TimeSpan.FromSeconds(10));

        if (AppLogic.Base.App.Logic.GetIntValue(AppSettings.MenuTypeSetting) == 20_000)
        {
            CanGoBack = false;
            CanOpenMenu = true;
        }

        DependencyService.Get<IChatService>().BuildChatHub();

        IMenuModel menuModel = Application.Current.MainPage.Navigation.NavigationStack.First().BindingContext as IMenuModel;

        if (menuModel is IMenuModel)
        {
            menuModel.ReloadConfig();
        }

        NoContactsFeedback = Translation["Chat_Empty"];
        NoContacts = Translation["Chat_loading_chats"];
        NoSearchContacts = Translation["Chat_search_empty"];


        SearchCommand = new Command<string>(async (obj) => await SearchFilter(obj));
    }
    private object loadLock = new object();

    public override Command AddNewCommand => new Command(obj => OpenNewChat());


    private Command<string> _searchCommand;
    public Command<string> SearchCommand { get { return _searchCommand; } set => Set(ref _searchCommand, value); }

    private string _searchCriteria;
    public string SearchCriteria { get { return _searchCriteria; } set => Set(ref _searchCriteria, value); }

    private bool _activeSearch = false;
    private async Task SearchFilter(string criteria)
    {
        _activeSearch = !string.IsNullOrEmpty(criteria);
        // Lowercased once here so AdvancedChatFiltering can compare against lowered names. A null
        // or empty value makes the next refresh show the unfiltered list.
        SearchCriteria = criteria?.ToLower() ?? string.Empty;
        RefreshChats();
    }


    public ChatItemModel SelectedChat
    {
        get
        {
            return selectedChat;
        }
        set
        {
            // Calls ChatSelected, which sets this property back to null. That nested call stops at
            // the null check, and the cleared selection lets the same chat be picked again.
            selectedChat = value;
            OnPropertyChanged(nameof(SelectedChat));
            ChatSelected(value);
        }
    }

    public IEnumerable<ChatItemModel> Chats
    {
        get { return chats; }
        private set
        {
            chats = value;
            OnPropertyChanged(nameof(Chats));
        }
    }

    public bool AutoRefresh
    {
        get { return autoRefresh; }
        set
        {
            autoRefresh = value;
            if (autoRefresh)
            {
                refreshTimer.Change(TimeSpan.FromSeconds(1), TimeSpan.FromSeconds(10));
            }
            else
            {
                // A due time of zero makes the timer fire once right away, and a period of zero
                // stops any further ticks.
                refreshTimer.Change(0, 0);
            }
        }
    }

    private string _noContacts;
    public string NoContacts
    {
        get
        {
            return _noContacts;
        }
        set
        {
            _noContacts = value;
            OnPropertyChanged(nameof(NoContacts));
        }
    }

    /// <summary>
    /// Only this manual refresh passes true, so timer ticks refresh without showing the loading
    /// indicator.
    /// </summary>
    public Command RefreshCommand => new Command(x => RefreshChats(true));

    private void ChatSelected(ChatItemModel value)
    {
        if (value == null)
        {
            return;
        }
        SelectedChat = null;
        Navigation.PushAsync(new ChatPage(Section, new ChatModel(value)));
    }

    public override Command GoFilter => new Command(OpenNewChat);

    private void OpenNewChat()
    {
        Navigation.PushAsync(new CreateChatPage(Section, new CreateChatModel(Section)));
    }


    private System.Threading.Timer refreshTimer;
    private bool isRefreshing;

    public async void RefreshChats(bool showIsLoading = false)
    {
        // Only the check and set of isRefreshing are locked. A call arriving during a refresh
        // returns without queueing, and every exit path below clears the flag.
        lock (loadLock)
        {
            if (isRefreshing) return;

            isRefreshing = true;
        }

        IsLoading = showIsLoading;

        if (!HasInternetConnectivity)
        {
            NoContacts = Translation["NoConnection_TryAgain"];
            isRefreshing = IsLoading = false;
            return;
        }

        ResultResponse<IEnumerable<ChatItemModel>> result = await ChatLoader.LoadChats();

        switch (result.Error)
        {
            case ErrorCode.None:
                break;
            default:
                // On any loader error the list is emptied and new chats are disabled, and a
                // blocked user gets its own message.
                Chats = new List<ChatItemModel>();

                if (result.Error == ErrorCode.UserBlocked)
                {
                    NoContacts = Translation["chat_user_excluded"];
                }
                else
                {
                    NoContacts = Translation["generic_wrong_try_again"];
                }

                AddNew = false;
                isRefreshing = IsLoading = false;
                return;
        }

        AddNew = true;

        if (result.Result.Count() == 0)
        {
            NoContacts = NoContactsFeedback;
        }

        if (string.IsNullOrEmpty(SearchCriteria))
        {
            // Sorted descending by last message time. Chats with no message have a null time,
            // which sorts below any date, so they come last.
            Chats = result.Result.OrderByDescending(x => x.LastMessageTime);
        }
        else
        {

            Chats = AdvancedChatFiltering(result.Result, SearchCriteria);
        }

        // Checked on the list actually shown, so a search that matches nothing sets the no-results
        // text.
        if (Chats.Count() == 0 && !string.IsNullOrEmpty(SearchCriteria))
        {
            NoContacts = NoSearchContacts;
        }
        isRefreshing = IsLoading = false;
    }

    /// <summary>
    /// Keeps chats where any participant name or the subject contains the lowered criteria. Name
    /// matches come first, then subject matches, each in loader order, and Distinct drops a chat
    /// that matched both. For example, "ann" keeps a chat with Anna and one titled "Annual plan".
    /// </summary>
    private IEnumerable<ChatItemModel> AdvancedChatFiltering(IEnumerable<ChatItemModel> AllChats, string searchCriteria)
    {
        List<ChatItemModel> ChatList = new List<ChatItemModel>();

        List<ChatItemModel> ToAdd = AllChats.Where(x => x.Participants.Any(y => y.DisplayName.ToLower().Contains(searchCriteria))).ToList();

        ChatList.AddRange(ToAdd);

        List<ChatItemModel> SubjectToAdd = AllChats.Where(x => x.Subject != null && x.Subject.ToLower().Contains(searchCriteria)).ToList();

        ChatList.AddRange(SubjectToAdd);
        return ChatList.Distinct();
    }
}
