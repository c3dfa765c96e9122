/*
 * Contact picker that backs either a new chat (first constructor) or adding people to an existing
 * chat (second constructor, which also receives the current members). AppearingAsync starts a
 * single contact request. Its completion handler fills AllContacts, leaving out the signed-in user
 * and, for an existing chat, the current members. Contacts is the list shown on screen, and
 * ApplySearch rebuilds it from AllContacts. SelectCommand toggles SelectedItem in and out of
 * Participants. NextCommand then creates the chat, or confirms the additions and pops the pages.
 */
using Velrivel.Views.Data.Loader;
using System.Collections.ObjectModel;
using Microsoft.Maui.Controls;
using MobileCMSServiceReference;
using Microsoft.Maui.Devices.Sensors;
using System.Net.NetworkInformation;
using Velrivel.AppLogic.Base;
using Velrivel.AppLogic;
using Map = Microsoft.Maui.Controls.Maps.Map;
using MobileCMS_DTO.Objects;
using Velrivel.Views.Pages.Generic;
using Velrivel.Views.Helper;

namespace Velrivel.Views.Models.Generic
{
    public class CreateChatModel : Velrivel.Models.BaseModel
    {
        /// <summary>
        /// Visible, possibly filtered list. ApplySearch either replaces it with a new collection or
        /// points it at AllContacts itself.
        /// </summary>
        private ObservableCollection<LocalChatParticipant> contacts = new();
        /// <summary>
        /// Master contact list. AppearingAsync creates it before the request is sent, and the
        /// completion handler in LoadContacts fills it.
        /// </summary>
        private ObservableCollection<LocalChatParticipant> AllContacts { get; set; }
        private ObservableCollection<LocalChatParticipant> _participants = new ObservableCollection<LocalChatParticipant>();
        /// <summary>
        /// Members already in the chat, given by the second constructor. LoadContacts uses them
        /// only to hide these people from the contact list.
        /// </summary>
        private ObservableCollection<LocalChatParticipant> _coreParticipants = new ObservableCollection<LocalChatParticipant>();
        private LocalChatParticipant _selectedItem;
        public ObservableCollection<LocalChatParticipant> Contacts { get => contacts; set { contacts = value; OnPropertyChanged(nameof(Contacts)); } }
        public ObservableCollection<LocalChatParticipant> Participants { get => _participants; set { _participants = value; OnPropertyChanged(nameof(Participants)); } }
        public ObservableCollection<LocalChatParticipant> CoreParticipants
        {
            get { return _coreParticipants; }
            set
            {
                Set(ref _coreParticipants, value);
            }
        }
        public ChatItemModel ChatItemModel;
        /// <summary>
        /// Read from local data on every access. It serves as the owner in the create and add
        /// requests and is left out of the contact list.
        /// </summary>
        int chatOwner { get => App.LocalData.GetInt("singlelogin_clientid"); }
        /// <summary>
        /// Each read of these command properties builds a new Command. Search and Next start their
        /// tasks without awaiting them.
        /// </summary>
        public Command AppearCommand => new Command(async obj => await AppearingAsync());
        public Command SelectCommand => new Command(obj => SelectParticipant());
        public Command SearchCommand => new Command(obj => _ = ApplySearch(obj));
        public override Command NextCommand => new Command(async obj =>
        {
            try
            {
                await NextProcessAsyc();
            }
            catch
            {
                IsLoading = false;
                ShowDialogHelper.ShowDialog(this, string.Empty, Translation["generic_wrong_try_again"], Translation["generic_ok"]);
            }
        });

        public LocalChatParticipant SelectedItem { get => _selectedItem; set { _selectedItem = value; OnPropertyChanged(nameof(SelectedItem)); } }
        private bool _next;
        public bool Next { get => _next; set => Set(ref _next, value); }
        private bool ChatInMaking { get; set; }
        /// <summary>
        /// Set once the contact request has been sent, so a later appearance of the page does not
        /// load or append the contacts again.
        /// </summary>
        private bool OnlyOnce;
        public ImageSource RadioOn { get { return ImageLoader.GetSvgImage("radio", "true"); } }
        public ImageSource RadioOff { get { return ImageLoader.GetSvgImage("radio", "false"); } }
        public string NoChatParticipantsResult { get { return Translation["chat_no_participants_text"]; } }

        private string ChatNewParticipantText { get { return Translation["chat_action_addparticipant_text"]; } }
        private string ChatNewParticipantTitle { get { return Translation["chat_action_addparticipant_title"]; } }

        /// <summary>
        /// New-chat mode: NextProcessAsyc will create a chat instead of adding members.
        /// </summary>
        public CreateChatModel(AppSection section)
        {
            Section = section;
            ChatInMaking = true;
        }

        /// <summary>
        /// Existing-chat mode: participants holds the current members and chatItemModel supplies
        /// the chat id for the add request.
        /// </summary>
        public CreateChatModel(AppSection section, ChatItemModel chatItemModel, ObservableCollection<LocalChatParticipant> participants)
        {
            Section = section;
            CoreParticipants = participants;
            ChatItemModel = chatItemModel;
            ChatInMaking = false;
        }
        public async Task AppearingAsync()
        {
            if (OnlyOnce)
                return;
            AllContacts = new ObservableCollection<LocalChatParticipant>();
            // Only sends the request and returns. The lists are filled later, when the completion
            // event fires.
            LoadContacts();
            OnlyOnce = true;
        }

        private async Task NextProcessAsyc()
        {
            // On the confirmed add path IsLoading is not reset here; the pages are removed
            // instead. Declining the dialog clears it.
            IsLoading = true;
            if (ChatInMaking)
            {
                await GoToChatSettings();
            }
            else
            {
                List<int> chatMembers = new List<int>();
                string newName = string.Empty;
                // Collects login ids and builds the name list. For example, Ann and Bob give "
                // Ann, Bob," and after TrimEnd " Ann, Bob", keeping the leading space.
                foreach (var item in Participants)
                {
                    chatMembers.Add(item.LoginId);
                    newName += " " + item.DisplayName + ",";
                }
                newName = newName.TrimEnd(',');
                var message = string.Format(ChatNewParticipantText, newName);
                if (await ShowDialogHelper.AsyncShowDialog(this, ChatNewParticipantTitle, message, Translation["generic_yes"], Translation["generic_no"]))
                {
                    var result2 = await ChatLoader.AddChatParticipantAsync(ChatItemModel.Chat.Id, chatOwner, chatMembers.ToArray());
                    // Captured before any removal, so it is this picker page. The first
                    // ChatSettingsPage in the stack is removed next, then the picker, which
                    // returns the user to the page below them.
                    var newChatPage = Navigation.NavigationStack.LastOrDefault();
                    var chatPage = Navigation.NavigationStack.FirstOrDefault(p => p is ChatSettingsPage);
                    if (chatPage != null && Navigation.NavigationStack.Contains(chatPage))
                    {
                        Navigation.RemovePage(chatPage);
                    }
                    if (Navigation.NavigationStack.Contains(newChatPage))
                    {
                        Navigation.RemovePage(newChatPage);
                    }
                }
                else IsLoading = false;
            }
        }

        private async Task GoToChatSettings()
        {
            // More than one person selected leads to the group settings screen. Otherwise, with
            // Next enabled only when at least one person is selected, a one-to-one chat is created
            // directly.
            if (Participants.Count() > 1)
            {
                var chatSettingsModel = new ChatSettingsModel(Section);
                await chatSettingsModel.Init(Participants);
                await Navigation.PushAsync(new ChatSettingsPage(Section, chatSettingsModel));
                IsLoading = false;
            }
            else
            {
                // The owner goes first, followed by the selected person's login id.
                List<int> chatMembers = new List<int>();
                chatMembers.Add(chatOwner);
                foreach (var item in Participants)
                {
                    chatMembers.Add(item.LoginId);
                }

                var request = new CreateChatRequest();
                request.AppId = App.I.Config.AppId;
                request.BranchId = App.BranchData.SelectedBranch.ContribId;
                request.LoginId = chatOwner;
                request.Participants = chatMembers.ToArray();
                request.Subject = string.Empty;
                // MakeNewChat's result is passed to LoadChat to get the chat object that the
                // ChatModel is built from.
                var chat2 = await ChatLoader.LoadChat(await ChatLoader.MakeNewChat(request));
                // Captured before the push so that the picker can be removed afterwards, which
                // makes Back from the new chat skip it.
                var currentPage = Navigation.NavigationStack.Last();
                await Navigation.PushAsync(new ChatPage(Section, new ChatModel(chat2)));
                if(Navigation.NavigationStack.Contains(currentPage))
                {
                    Navigation.RemovePage(currentPage);
                }
            }
        }

        private void SelectParticipant()
        {
            if (SelectedItem is null)
                return;
            // Branches on the state before the toggle. CheckSelection flips IsParticipant
            // afterwards, so this call must stay first.
            if (SelectedItem.IsParticipant)
            {
                Participants.Remove(SelectedItem);
            }
            else
            {
                // With group chats disabled, picking someone replaces the earlier choice: previous
                // picks get their flag and radio image reset and are dropped, so at most one
                // person stays selected.
                if (App.Settings.DisableGroupChats)
                {
                    foreach (var participant in Participants)
                    {
                        participant.IsParticipant = false;
                        participant.ImageRadio = RadioOff;
                    }
                    Participants.Clear();
                }
                Participants.Add(SelectedItem);
            }
            CheckSelection();
        }

        void CheckSelection()
        {
            // Flips the flag and radio image to match the change just made to Participants.
            // Clearing SelectedItem lets the same row be tapped again.
            SelectedItem.IsParticipant = !SelectedItem.IsParticipant;
            SelectedItem.ImageRadio = SelectedItem.IsParticipant ? RadioOn : RadioOff;
            SelectedItem = null;
            // Next is enabled only while at least one participant is selected.
            Next = Participants.Count > 0;
        }

        private async System.Threading.Tasks.Task ApplySearch(object searchRequest)
        {
            var searchValue = searchRequest as string;
            Contacts = new ObservableCollection<LocalChatParticipant>();
            // An empty or blank search, or an empty master list, makes Contacts the same instance
            // as AllContacts rather than a copy.
            if (string.IsNullOrWhiteSpace(searchValue) || AllContacts.Count == 0)
            {
                Contacts = AllContacts;
                return;
            }
            // Case-insensitive substring match via ToLower, so "an" matches both "Ann" and
            // "Joanna".
            foreach (LocalChatParticipant item in AllContacts.Where(x => x.DisplayName.ToLower().Contains(searchValue.ToLower())))
            {
                Contacts.Add(item);
            }
        }
        internal void LoadContacts()
        {
            IsLoading = true;
            MobileCMSServiceClient wcfClient = WcfClient.Get();
            // The handler is attached before the request is sent. It runs when the service
            // response arrives and reads e.Result directly.
            wcfClient.GetChatContactsCompleted += (s, e) =>
            {
                if (e.Error != null || e.Cancelled)
                {
                    OnlyOnce = false;
                    IsLoading = false;
                    return;
                }
                // The signed-in user is never offered as a contact.
                var filteredItems = e.Result.Contacts.Where(x => x.LoginId != chatOwner);
                foreach (ChatParticipant item in filteredItems)
                {
                    var participant = new LocalChatParticipant()
                    {
                        DisplayName = item.DisplayName,
                        LoginId = item.LoginId,
                        ProfilePicture = item.ProfilePicture,
                        Muted = item.Muted,
                        SubTitle = item.Subtitle,
                        ScreenName = item.ScreenName,
                        IsParticipant = false,
                        ImageRadio = RadioOff
                    };
                    // HasProfilePicture is set only when a picture value is present. Otherwise it
                    // keeps the object's default.
                    if (!string.IsNullOrEmpty(participant.ProfilePicture))
                    {
                        participant.HasProfilePicture = true;
                    }
                    AllContacts.Add(participant);
                }

                // New chat: shows every contact by running the empty search.
                if (ChatInMaking)
                {
                    _ = ApplySearch(string.Empty);
                    IsLoading = false;
                }
                else
                {
                    // filtered is the same instance as AllContacts, so removing existing members
                    // here also removes them from AllContacts and from later search results.
                    var filtered = AllContacts;
                    foreach (var participant in CoreParticipants)
                    {
                        var filteredParticipant = AllContacts.Where(x => x.LoginId == participant.LoginId).FirstOrDefault();
                        if (filteredParticipant != null)
                        {
                            filtered.Remove(filteredParticipant);
                        }
                    }
                    // The visible list gets its own copy, so later changes to Contacts do not
                    // touch AllContacts until a search resets it.
                    Contacts = new ObservableCollection<LocalChatParticipant>(filtered);
                    IsLoading = false;
                }
            };
            GetChatContactsRequest request = new GetChatContactsRequest();
            request.AppId = App.I.Config.AppId;
            request.BranchId = App.BranchData.SelectedBranch.ContribId;
            wcfClient.GetChatContactsAsync(request);
            
        }
    }
}
