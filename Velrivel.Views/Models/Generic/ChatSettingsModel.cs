/*
 * View model for a chat settings screen that serves both while a new chat is being created and for
 * an existing chat, depending on which constructor is used. Init must run first: it takes the
 * participant collection, sorts it, and works out whether the chat is a group and which actions
 * (leave, hide, add, admin removal) the current login may use. Commands then call ChatLoader to
 * rename, mute, hide, leave, remove a participant or create the chat, and afterwards remove pages
 * from the navigation stack so Back skips the screens that are no longer valid. Editing the
 * subject updates a characters-left counter and tracks whether the name differs from the last
 * saved one.
 */
using BarcodeScanning;
using CommunityToolkit.Mvvm.ComponentModel;
using Velrivel.Models;
using Velrivel.AppLogic;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Helper;
using Velrivel.Views.Helper.Enums;
using Velrivel.Views.Helper.Interfaces;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;
using System.Collections.ObjectModel;
using System.Data;
using System.Text.RegularExpressions;
using Microsoft.Maui.Platform;
using Stream = System.IO.Stream;
using Velrivel.Views.Pages.Generic;


namespace Velrivel.Views.Models.Generic
{
    public class ChatSettingsModel : BaseModel, IPageParameter
    {
        AppSection _section;

        /// <summary>
        /// The current login is read from local data on every access, so each command uses the
        /// value stored at the moment it runs.
        /// </summary>
        int personId => App.LocalData.GetInt("singlelogin_clientid");
        /// <summary>
        /// Set only by the existing-chat constructor; it stays null while a chat is being created,
        /// so members that read its Chat.Id must not run in that mode.
        /// </summary>
        readonly ChatItemModel _chatModel;

        public string GenericYes => Translation["generic_yes"];
        public string GenericNo => Translation["generic_no"];
        public string GenericOk => Translation["generic_ok"];

        public string NoGroupExceptionTitle => Translation["chat_groupname_exception_title"];
        public string NoGroupExceptionInfo => Translation["chat_groupname_exception_info"];

        public string PlaceholderSubject => Translation["chat_group_placeholder"];
        public string ChatGroupNameText => Translation["chat_groupname_text"];
        public string ChatSoundText => Translation["chat_muted"];

        string _chatTotalParticipants;
        public string ChatTotalParticipants
        {
            get => _chatTotalParticipants;
            set
            {
                Set(ref _chatTotalParticipants, value);
            }
        }

        public string ChatHideTitle => Translation["chat_hide_title"];
        public string ChatHideText => Translation["chat_hide_text"];
        public string ChatHideConfirmTitle => ChatHideTitle + "?";
        public string ChatHideConfirmText => Translation["chat_hide_text"];

        public string GroupEditTitle => Translation["generic_save"];

        bool _groupNameChanged;
        public bool GroupNameChanged
        {
            get => _groupNameChanged;
            set { Set(ref _groupNameChanged, value); }
        }
        public string ChangeGroupErrorTitle => Translation["chat_groupname_change_error_title"];
        public string ChangeGroupErrorText => Translation["chat_groupname_change_error_text"];
       
        public string ChatDeleteTitle => Translation["chat_action_delete_title"];
        public string ChatLeaveTitle => Translation["chat_action_leave_title"];
        public string ChatDeleteText => Translation["chat_action_delete_text"];
        public string ChatLeaveText => Translation["chat_action_leave_text"];

        string ChatRemovedFromGroupTitle => Translation["chat_action_removedfromgroup_title"];
        string ChatRemovedFromGroupText => Translation["chat_action_removedfromgroup_text"];
        /// <summary>
        /// Subject length at which the characters-left counter appears; with the 50-character
        /// maximum it shows only for the last ten characters.
        /// </summary>
        int BorderSubjectLenght = 40;
        int _maxSubjectLength = 50;
        string _subjectCountLeftText = string.Empty;
        Color _feedbackSubjectLeft = Colors.Red;
        string _subject;
        string _uneditedSubject;
        bool _subjectLeftVisible;

        ObservableCollection<LocalChatParticipant> _participants = [];
        bool _chatInMaking;
        bool _canHide;


        public string Subject
        {
            get => _subject;
            set
            {
                _subject = value;
                OnPropertyChanged(nameof(Subject));
                // The returned task is not awaited; the counter update finishes synchronously
                // inside CheckLeftOverText.
                CheckLeftOverText();
            }
        }
        public string UneditedSubject
        {
            get => _uneditedSubject;
            set
            {
                Set(ref _uneditedSubject, value);
            }
        }
        public int MaxSubjectLength
        {
            get => _maxSubjectLength;
            set
            {
                Set(ref _maxSubjectLength, value);
            }
        }
        public string SubjectCountLeftText
        {
            get => _subjectCountLeftText;
            set
            {
                Set(ref _subjectCountLeftText, value);
            }
        }
        public bool SubjectLeftVisible
        {
            get => _subjectLeftVisible;
            set
            {
                Set(ref _subjectLeftVisible, value);
            }
        }
        public Color FeedbackSubjectLeft
        {
            get => _feedbackSubjectLeft;
            set
            {
                Set(ref _feedbackSubjectLeft, value);
            }
        }

        public ObservableCollection<LocalChatParticipant> Participants
        {
            get => _participants;
            set
            {
                _participants = value;
                // Raised by hand because the whole collection is swapped in Init; bindings to the
                // old instance would otherwise keep showing stale items.
                OnPropertyChanged("Participants");
            }
        }

        public bool ChatInMaking
        {
            get => _chatInMaking;
            set { Set(ref _chatInMaking, value); }
        }

        public bool IsGroupChat { get; set; }
        public bool CanLeave { get; set; }
        public bool CanHide
        {
            get => _canHide;
            set
            {
                Set(ref _canHide, value);
            }
        }

        public override Command CompleteCommand => new Command(async obj => await OpenNewChat());

        public Command AppearCommand => new Command(async obj => await AppearingAsync());

        public Command ChatMuteCommand => new Command(async obj => await ChangeMuteAsync());
        public Command ChatHideCommand => new Command(async obj => await HideChatAsync());
        public Command SubjectChangedCommand { get; set; }
        public Command ChangeGroupNameCommand { get; set; }
        public Command LeaveGroupCommand { get; set; }
        public Command SelectParticipantCommand { get; set; }
        public Command AddParticipantCommand { get; set; }

        bool _isChatMuted;
        public bool IsChatMuted
        {
            get => _isChatMuted;
            set
            {
                Set(ref _isChatMuted, value);
            }
        }

        string _leaveText;
        public string LeaveText
        {
            get => _leaveText;
            set
            {
                Set(ref _leaveText, value);
            }
        }
        bool _hasAdminRights;
        public bool HasAdminRights
        {
            get => _hasAdminRights;
            set
            {
                Set(ref _hasAdminRights, value);
            }
        }

        bool _canAddParticipants;
        public bool CanAddParticipants
        {
            get => _canAddParticipants;
            set
            {
                Set(ref _canAddParticipants, value);
            }
        }

        ImageSource _addParticipantsImage;
        public ImageSource AddParticipantsImage
        {
            get => _addParticipantsImage;
            set{Set(ref _addParticipantsImage, value); }
        }
        ImageSource _optionImage;
        public ImageSource OptionImage
        {
            get => _optionImage;
            set { Set(ref _optionImage, value); }
        }



        /// <summary>
        /// Creation mode: there is no existing chat, leaving and hiding are off, and only the
        /// subject command is created, so the rename, leave, add and select commands stay null.
        /// </summary>
        public ChatSettingsModel(AppSection section)
        {
            _section = section;
            ChatInMaking = true;

            CanLeave = false;
            CanHide = false;
            SubjectChangedCommand = new Command(() => SubjectChanged());

        }
        /// <summary>
        /// Existing-chat mode: keeps the chat for its Id and wires the commands that act on it.
        /// </summary>
        public ChatSettingsModel(AppSection section, ChatItemModel chat)
        {
            _section = section;
            _chatModel = chat;
            ChatInMaking = false;

            CanLeave = true;
            CanHide = true;
            AddParticipantsImage = ImageLoader.GetSvgImage("argon", "Add-Pluss-3", Color1);
            OptionImage = ImageLoader.GetSvgImage("argon", "Error-3", Color1);
            SubjectChangedCommand = new Command(() => SubjectChanged());

            ChangeGroupNameCommand = new Command(async () => await ChangeGroupAsync());
            LeaveGroupCommand = new Command(async () => await LeaveGroupAsync());
            AddParticipantCommand = new Command(async () => await AddParticipantAsync());
            SelectParticipantCommand = new Command<LocalChatParticipant>(async obj => await AdminRemoveParticipant(obj));
        }


        /// <summary>
        /// Expects an ObservableCollection of LocalChatParticipant as parameter and keeps a sorted
        /// copy: admins first, then by DisplayName, so [Bo, Ann (admin), Cy] becomes [Ann, Bo, Cy].
        /// </summary>
        public Task Init(object parameter)
        {
            var participants = parameter as ObservableCollection<LocalChatParticipant>;
            Participants = new ObservableCollection<LocalChatParticipant>(participants.OrderByDescending(x => x.IsAdmin).ThenBy(x => x.DisplayName));

            IsChatMuted = false;

            if (!ChatInMaking)
            {
                Subject = _chatModel.Chat.Subject;
                UneditedSubject = Subject;

                // For an existing chat the current login must be among the participants;
                // FirstOrDefault would otherwise give null and the property access would throw.
                bool chatMuted = Participants.Where(x => x.LoginId == personId).FirstOrDefault().Muted;
                IsChatMuted = chatMuted;
                HasAdminRights = Participants.FirstOrDefault(x => x.LoginId == personId).IsAdmin;

                // A chat with only one participant left cannot be hidden.
                CanHide = Participants.Count == 1 ? false : true;
            }

            // Group if creating with more than one selected person, if more than two people are in
            // the chat, or if a subject is set. Examples: creating with one contact is not a
            // group; an existing chat of two without a subject is not a group; the same two with a
            // subject is.
            IsGroupChat = (ChatInMaking && Participants.Count > 1)
                || Participants.Count > 2
                || (Participants.Count >= 1 && !string.IsNullOrEmpty(Subject))
                ? true : false;

            // In a one-to-one chat admin flags are cleared on each participant so no admin label
            // or option is shown.
            if (IsGroupChat == false)
                foreach (var p in Participants)
                    p.IsAdmin = false;
            else
            {
                if (HasAdminRights)
                    CanAddParticipants = true;

                foreach (var p in Participants)
                {
                    if (p.IsAdmin) p.AdminStatus = Translation["chat_status_admin"];
                    // Every participant except the current login gets the admin option, which
                    // enables removal through SelectParticipantCommand.
                    if (HasAdminRights && p.LoginId != personId) p.HasAdminOption = true;
                }
            }


            // Leaving is offered only for an existing group chat.
            CanLeave = IsGroupChat && !ChatInMaking ? true : false;
            // When the user is the only participant left, leaving amounts to deleting, so the
            // delete wording is used.
            LeaveText = Participants.Count == 1 ? ChatDeleteTitle : ChatLeaveTitle;

            ChatTotalParticipants = $"{Participants.Count} {Translation["chat_participants"]}";

            return Task.CompletedTask;
        }

        public async Task AppearingAsync()
        {
            // Ties the base Complete flag to creation mode, since CompleteCommand creates a new
            // chat and has nothing to do for an existing one.
            Complete = ChatInMaking;
            SubjectLeftVisible = false;
           
        }

        async Task AddParticipantAsync()
        {
            // Opens the chat-creation page with the current chat and participants so more people
            // can be picked.
            await Navigation.PushAsync(new CreateChatPage(Section, new CreateChatModel(Section, _chatModel, Participants)));
        }

        async Task AdminRemoveParticipant(LocalChatParticipant participant)
        {
            // Removal is ignored unless the caller is an admin of a group chat and the target is
            // someone other than the current login.
            if (participant is null || !HasAdminRights || participant.LoginId == personId || !IsGroupChat) return;

            var doRemoveParticipant = await ShowDialogHelper.AsyncShowDialog(this, $"{ChatRemovedFromGroupTitle}?", ChatRemovedFromGroupText, GenericYes, GenericNo);
            if (!doRemoveParticipant) return;

            int[] participantId = { participant.LoginId };
            // The server call comes before the local list changes; if it throws, the participant
            // stays in the list.
            await ChatLoader.DeleteChatParticipantAsync(_chatModel.Chat.Id, personId, participantId);

            Participants.Remove(participant);

            // Labels, the hide option and the count are refreshed because the removal may leave
            // the user alone in the chat.
            LeaveText = Participants.Count == 1 ? ChatDeleteTitle : ChatLeaveTitle;
            CanHide = Participants.Count == 1 ? false : true;

            ChatTotalParticipants = $"{Participants.Count} {Translation["chat_participants"]}";
        }

        async Task LeaveGroupAsync()
        {
            // A group holding only the user is deleted rather than left, so the dialog uses the
            // delete wording.
            string title = IsGroupChat && Participants.Count == 1 ? $"{ChatDeleteTitle}?" : $"{ChatLeaveTitle}?"; 
            string text = IsGroupChat && Participants.Count == 1 ? ChatDeleteText : ChatLeaveText;

            var doLeaveGroup = await ShowDialogHelper.AsyncShowDialog(this, title, text, GenericYes, GenericNo);
            if (!doLeaveGroup) return;

            int[] id = { personId };
            // The current login removes itself, so it is both the acting login and the only id in
            // the list.
            await ChatLoader.DeleteChatParticipantAsync(_chatModel.Chat.Id, personId, id);

            // The chat no longer applies to this user, so its pages are taken off the stack.
            await CleanUpChatPages();
        }

        /// <summary>
        /// Removes the first ChatPage in the stack and then the page that was on top when the
        /// method started, returning the user to whatever lies below them.
        /// </summary>
        async Task CleanUpChatPages()
        {
            // Taken before any removal so the right page is still known afterwards.
            var currentPage = Navigation.NavigationStack.LastOrDefault();

            var chatPage = Navigation.NavigationStack.FirstOrDefault(p => p is Pages.Generic.ChatPage);
            if(chatPage is not null && Navigation.NavigationStack.Contains(chatPage))
                Navigation.RemovePage(chatPage);

            if (Navigation.NavigationStack.Contains(currentPage))
                Navigation.RemovePage(currentPage);

        }

        /// <summary>
        /// Runs on each subject edit: first compares with the last saved name, then filters
        /// characters.
        /// </summary>
        async Task SubjectChanged()
        {
            GroupNameChanged = Subject != UneditedSubject ? true : false;
            // A blank or whitespace-only name never counts as a change, so it cannot be saved.
            if (Subject.Trim().Length == 0)
            {
                GroupNameChanged = false;
                return;
            }
            if (Subject.Trim().Length > 0)
            {
                // Allows only ASCII letters, digits, whitespace and ! & ( ) _ - . , ?; on a
                // mismatch just the last character is dropped, so typing "Team#" leaves "Team".
                var allowedNameChar = Regex.IsMatch(Subject, @"^[A-Za-z0-9\s!&()_\-.,?]{1,}$");
                // Setting Subject here triggers the setter again, which updates the counter.
                Subject = allowedNameChar ? Subject : Subject.Remove(Subject.Length - 1);
                
                return;
            }
        }

        async Task ChangeGroupAsync()
        {
            // The server rename runs first; the saved name only changes locally when it reports
            // success.
            var changed = await ChatLoader.EditChatNameAsync(_chatModel.Chat.Id, personId, Subject);

            if (!changed)
            {
                ShowDialogHelper.ShowDialog(this, ChangeGroupErrorTitle, ChangeGroupErrorText, GenericOk);
                return;
            }
           
            // Making the saved name equal the current one resets GroupNameChanged to false and
            // hides the counter.
            UneditedSubject = Subject;
            GroupNameChanged = Subject != UneditedSubject ? true : false;
            SubjectLeftVisible = GroupNameChanged;
        }

        async Task CheckLeftOverText()
        {
            // Below 40 characters no counter is shown.
            if (Subject.Length < BorderSubjectLenght)
            {
                SubjectLeftVisible = false;
                return;
            }
            SubjectLeftVisible = GroupNameChanged;
            SubjectLeftVisible = true;
            // Example: a 45-character subject with the maximum of 50 shows 5 followed by the
            // translated characters-left label.
            SubjectCountLeftText = $"{MaxSubjectLength - Subject.Length} {Translation["chat_groep_charactersleft"]}";
        }

        public async Task HideChatAsync()
        {
            var doHide = await Helper.ShowDialogHelper.AsyncShowDialog(this, ChatHideConfirmTitle, ChatHideConfirmText, GenericYes, GenericNo);
            if (!doHide) return;

            // After hiding, the chat pages are removed like after leaving, so the user does not
            // stay on a hidden chat.
            await ChatLoader.HideChatAsync(_chatModel.Chat.Id, personId);
            await CleanUpChatPages();
        }

        public async Task ChangeMuteAsync()
        {
            // There is no chat id yet while creating; the chosen mute state is instead sent once
            // the chat exists in CreateNewChat.
            if (ChatInMaking) return;

            bool isChatMuted = IsChatMuted;
            // Updates the local participant first so the list matches the toggle, then sends the
            // inverse of IsChatMuted to the server.
            Participants.Where(x => x.LoginId == personId).FirstOrDefault().Muted = isChatMuted;
            await ChatLoader.MuteChat(_chatModel.Chat.Id, personId, !isChatMuted);
        }

        async Task OpenNewChat()
        {
            // A subject is required before a chat can be created; the user gets an alert and
            // nothing is sent.
            if (string.IsNullOrWhiteSpace(Subject))
            {
                await Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert(NoGroupExceptionTitle, NoGroupExceptionInfo, GenericOk);
                return;
            }
            IsLoading = true;

            try
            {
                await CreateNewChat();
            }
            catch (Exception)
            {
                // Any failure while creating, loading or navigating ends in the same generic retry
                // alert.
                await Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert(string.Empty, Translation["generic_wrong_try_again"], GenericOk);
            }
            finally
            {
                // Runs on success and failure alike so the loading state is always cleared.
                IsLoading = false;
            }
        }

        async Task CreateNewChat()
        {
            // The current login comes first, followed by each selected participant's LoginId in
            // list order; duplicates are not filtered.
            List<int> participants = new List<int>();
            participants.Add(personId);

            foreach (var p in Participants)
                participants.Add(p.LoginId);

            var createChatRequest = new CreateChatRequest();
            #region login
            createChatRequest.AppId = App.I.Config.AppId;
            createChatRequest.BranchId = App.BranchData.SelectedBranch.ContribId;
            #endregion

            createChatRequest.LoginId = personId;
            createChatRequest.Participants = participants.ToArray();
            createChatRequest.Subject = Subject.Trim();

            // Creation, mute setting and loading the chat run in order because the later calls
            // need the id returned here.
            int chatId = await ChatLoader.MakeNewChat(createChatRequest);

            bool chatMuted = IsChatMuted;
            await ChatLoader.MuteChat(chatId, personId, !chatMuted);

            var chat = await ChatLoader.LoadChat(chatId);

            // Both pages are looked up before the push, because afterwards the top of the stack is
            // the new ChatPage.
            var chatSettingsPage = Navigation.NavigationStack.LastOrDefault();
            var chatCreatePage = Navigation.NavigationStack.FirstOrDefault(p => p is Pages.Generic.CreateChatPage);

            await Navigation.PushAsync(new ChatPage(Section, new ChatModel(chat)));

            // Removing the creation and settings pages means Back from the new chat skips them.
            if (chatCreatePage is not null && Navigation.NavigationStack.Contains(chatCreatePage))
                Navigation.RemovePage(chatCreatePage);

            if (Navigation.NavigationStack.Contains(chatSettingsPage))
                Navigation.RemovePage(chatSettingsPage);

        }

        Task<int> MakeNewChat(CreateChatRequest createChatRequest)
        {
            var client = WcfClient.Get();
            var tcs = new TaskCompletionSource<int>();

            Task.Run(() =>
            {
                client.CreateChatCompleted += (s, e) =>
                {
                    if (e.Error == null)
                    {
                        int newId = e.Result.ChatId;
                        tcs.SetResult(newId);
                    }
                    else
                        tcs.SetException(e.Error);
                };
                client.CreateChatAsync(createChatRequest);
            });

            return tcs.Task;
        }

        /// <summary>
        /// Has nothing to restore when the page is shown again; the state from Init is kept as it
        /// was.
        /// </summary>
        public Task Reinstate(object parameter)
        {
            return Task.CompletedTask;
        }
    }
}
