/*
 * Two view models for chat screens, both talking to a shared WCF client. ChatInfoModel loads one
 * chat's participants, subject and mute flag, and sends subject and mute changes back. It also
 * removes participants, adds them through a separate page, and deletes or leaves the chat.
 * GeneralChatSettingsModel loads the user's chat settings when it is constructed and writes them
 * back from Closing. Most requests pass a token as user state, and their completion handler
 * ignores replies carrying any other token, then unsubscribes once its own reply arrives.
 */
using Velrivel.AppLogic;
using Velrivel.AppLogic.Base;
using Velrivel.Models;
using Velrivel.Views.Models.Generic.Chat;
using Velrivel.Views.Pages.Generic.Chat;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Helper;
using MobileCMSServiceReference;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Generic
{
    /// <summary>
    /// Call LoadData after construction. IsLoading stays true from LoadData until its reply is
    /// handled, and Save does nothing during that time.
    /// </summary>
    public class ChatInfoModel : BaseModel
    {
        /// <summary>
        /// Supplies the chat Id used in every request and the Type that decides IsGroup once
        /// loading finishes.
        /// </summary>
        private MobileCMSServiceReference.Chat chat;
        public IEnumerable<ChatParticipant> Participants
        {
            get => participants;
            private set => Set(ref participants, value);
        }

        public bool MuteNotifications
        {
            get => muteNotifications;
            set => Set(ref muteNotifications, value);
        }

        public string Subject
        {
            get => subject;
            set
            {
                Set(ref subject, value);
            }
        }

        /// <summary>
        /// Each read of these command properties builds a new Command instance.
        /// </summary>
        public Command UpdateSubjectCommand => new Command(UpdateSubject);

        public bool IsGroup
        {
            get => isGroup;
            // Also raises a change for CanAddParticipant, which is derived from IsGroup.
            set => Set(ref isGroup, value, nameof(IsGroup), nameof(CanAddParticipant));
        }

        public ImageSource DeleteIcon => ImageLoader.GetSvgImage("1-on-1", "delete", Colors.Black);

        public ImageSource PersonIcon => ImageLoader.GetSvgImage("1-on-1", "account", Colors.White);

        public ImageSource ArrowRightImage => ImageLoader.GetSvgImage("argon", "Arrow-Right-1", Color1);

        public Command DeleteUserCommand => new Command(DeleteUser);

        public Command AddUserCommand => new Command(AddUser);

        public Command LeaveChatCommand => new Command(LeaveChat);

        public Command DeleteChatCommand => new Command(DeleteChat);

        public string Title => "Gespreksinformatie";

        public string SubjectLabel => "Onderwerp";

        public string ParticipantsLabel => "Deelnemers";

        public string SettingsLabel => "Instellingen";

        public string ReceiveNotificationsLabel => "Meldingen uitzetten:";
        public string LeaveGroupLabel => "Gesprek verlaten";
        public string RemoveChatLabel => "Gesprek verwijderen";

        /// <summary>
        /// True only for consultant accounts; it gates subject editing and, through
        /// CanAddParticipant, adding users.
        /// </summary>
        public bool IsCMSLogin => LoginHelper.LoggedInAccountType == AccountType.Consultant;

        public bool CanAddParticipant => IsCMSLogin && IsGroup;

        public ChatInfoModel(MobileCMSServiceReference.Chat chat)
        {
            this.chat = chat;
        }
        
        int id => chat.Id;
        
        /// <summary>
        /// The instance itself is passed as user state, so Client_GetChatInfoCompleted can
        /// recognise its own reply on the shared client.
        /// </summary>
        public void LoadData()
        {
            IsLoading = true;
            var client = WcfClient.GetShared();
            client.GetChatInfoCompleted += Client_GetChatInfoCompleted;
            client.GetChatInfoAsync(new GetChatInfoRequest()
            {
                AppId = App.I.Config.AppId,
                BranchId = App.BranchData.SelectedBranch.ContribId,
                ChatId = id,
                UserAccountId = App.LocalData.GetInt("singlelogin_clientid")
            }, this);
        }

        private async void DeleteUser(object obj)
        {
            // The command parameter must be a ChatParticipant; anything else, including null, is
            // ignored.
            if (!(obj is ChatParticipant participant))
            {
                return;
            }

            if (!await ShowDialogHelper.AsyncShowDialog(this, "Gebruiker verwijderen", $"Wil je {participant.DisplayName} uit het gesprek verwijderen?", "Ja", "Nee"))
            {
                return;
            }

            // Declared as null first so the lambda can refer to itself when it unsubscribes.
            EventHandler<DeleteChatParticipantCompletedEventArgs> deleted = null;
            // Each call gets a fresh Guid, so two deletions in flight each react only to their own
            // reply.
            var uid = Guid.NewGuid();

            deleted = (s, e) => {
                if(!(e.UserState is Guid ev) || ev != uid)
                {
                    return;
                }

                WcfClient.GetShared().DeleteChatParticipantCompleted -= deleted;

                // Item1 of HandleResultError is treated as an error flag; the list changes only
                // when it is false.
                if (!HandleResultError(e).Item1)
                {
                    // The object cast forces reference comparison, so only this exact instance is
                    // removed, not others with equal data.
                    Participants = Participants.Where(x => (object)x != participant);
                }
            };

            WcfClient.GetShared().DeleteChatParticipantCompleted += deleted;
            var client = WcfClient.GetShared();
            client.DeleteChatParticipantAsync(new DeleteChatParticipantRequest()
            {
                AppId = App.I.Config.AppId,
                BranchId = App.BranchData.SelectedBranch.ContribId,
                ChatId = id,
                UserAccountId = App.LocalData.GetInt("singlelogin_clientid"),
                Participant = participant.UserAccountId
            }, uid);
        }

        private void AddUser()
        {
            // The add page gets the current participants, the chat id and UsersAdded as the
            // callback for the users it picks.
            Navigation.PushAsync(new ChatInfoAddUserPage(Section, new ChatInfoAddUserModel(Participants, id, UsersAdded)));
        }

        private void UsersAdded(IEnumerable<ChatParticipant> participants)
        {
            // Skips incoming users whose UserAccountId is already in the list. For example,
            // existing ids {1, 2} plus picked {2, 3} give {1, 2, 3}. ToArray fixes the result so
            // the Any check is not re-run on later enumeration.
            Participants = Participants.Concat(participants.Where(x => !Participants.Any(y => y.UserAccountId == x.UserAccountId))).ToArray();
        }

        private void Client_GetChatInfoCompleted(object sender, GetChatInfoCompletedEventArgs e)
        {
            if (e.UserState != this)
            {
                return;
            }

            // Unsubscribes after the first matching reply, so a later LoadData does not leave a
            // second handler attached.
            WcfClient.GetShared().GetChatInfoCompleted -= Client_GetChatInfoCompleted;

            if (!HandleResultError(e).Item1)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    // OrderByDescending on a bool puts teachers (true) first, then each group is
                    // sorted by display name.
                    Participants = e.Result.ChatParticipants.OrderByDescending(x => x.IsTeacher).ThenBy(x => x.DisplayName);
                    Subject = e.Result.Subject;
                    // Writes the backing field and raises the notification for MuteNotifications
                    // itself instead of going through the property setter.
                    muteNotifications = e.Result.MuteNotifications;
                    OnPropertyChanged(nameof(MuteNotifications));
                    IsGroup = chat.Type == ChatType.Group;
                });
            }

            // Clears IsLoading whether or not the request failed, which allows Save again.
            Device.BeginInvokeOnMainThread(() =>
            {
                IsLoading = false;
            });
        }







        /// <summary>
        /// Only consultants can change the subject. A cancelled prompt or blank input leaves it
        /// unchanged; otherwise the new subject is saved at once.
        /// </summary>
        private async void UpdateSubject()
        {
            if (!IsCMSLogin)
            {
                return;
            }

            var newValue = await Navigation.NavigationStack.Last().DisplayPromptAsync("Onderwerp", "", "OK", "Cancel", null, -1, null, Subject);
            if (string.IsNullOrWhiteSpace(newValue))
            {
                return;
            }

            Subject = newValue;
            Save();
        }

        /// <summary>
        /// Skipped while a load or another save is running, and after the chat was deleted or left.
        /// IsLoading stays true until ChatInfoModel_SetChatInfoCompleted runs.
        /// </summary>
        public void Save()
        {
            if(IsLoading || !shouldSave)
            {
                return;
            }

            IsLoading = true;

            // The handler is attached before the request is sent.
            WcfClient.GetShared().SetChatInfoCompleted += ChatInfoModel_SetChatInfoCompleted;
            var client = WcfClient.GetShared();
            client.SetChatInfoAsync(new SetChatInfoRequest()
            {
                AppId = App.I.Config.AppId,
                BranchId = App.BranchData.SelectedBranch.ContribId,
                ChatId = id,
                UserAccountId = App.LocalData.GetInt("singlelogin_clientid"),
                Subject = Subject,
                MuteNotifications = MuteNotifications
            }, this);
        }

        private void ChatInfoModel_SetChatInfoCompleted(object sender, SetChatInfoCompletedEventArgs e)
        {
            if (e.UserState != this)
            {
                return;
            }

            WcfClient.GetShared().SetChatInfoCompleted -= ChatInfoModel_SetChatInfoCompleted;

            // The error result is only reported here; IsLoading is reset either way.
            HandleResultError(e);

            IsLoading = false;
        }

        /// <summary>
        /// Set to false by DeleteChat and LeaveChat so Save sends nothing for a chat the user no
        /// longer has.
        /// </summary>
        bool shouldSave = true;

        IEnumerable<ChatParticipant> participants;
        private string subject;
        private bool muteNotifications;
        private bool isGroup;

        private async void DeleteChat()
        {
            // The delete request has no user state or completion handler, and navigation happens
            // at once without waiting for the reply.
            if(await ShowDialogHelper.AsyncShowDialog(this, "Chat verwijderen", "Wil je de chat verwijderen? Hierdoor wordt het gesprek en alle berichten voor alle deelnemers verwijderd.", "Ja", "Nee"))
            {
                var client = WcfClient.GetShared();
                client.DeleteChatAsync(new DeleteChatRequest()
                {
                    AppId = App.I.Config.AppId,
                    BranchId = App.BranchData.SelectedBranch.ContribId,
                    ChatId = id,
                    UserAccountId = App.LocalData.GetInt("singlelogin_clientid"),
                });
                NavigateToChatList();
                shouldSave = false;
            }
        }

        private async void LeaveChat()
        {
            if (await ShowDialogHelper.AsyncShowDialog(this, "Chat verlaten", "Wil je de chat verlaten?", "Ja", "Nee"))
            {
                var client = WcfClient.GetShared();
                // Leaving is a participant deletion in which the user's own account id is the
                // participant removed.
                client.DeleteChatParticipantAsync(new DeleteChatParticipantRequest()
                {
                    AppId = App.I.Config.AppId,
                    BranchId = App.BranchData.SelectedBranch.ContribId,
                    ChatId = id,
                    UserAccountId = App.LocalData.GetInt("singlelogin_clientid"),
                    Participant = App.LocalData.GetInt("singlelogin_clientid")
                });
                NavigateToChatList();
                shouldSave = false;
            }
        }

        /// <summary>
        /// Removes the page just below this one, then pops this page, going back two levels. For
        /// example, a stack of [List, Chat, Info] first becomes [List, Info] and then [List]. The
        /// stack must hold at least two pages.
        /// </summary>
        private void NavigateToChatList()
        {
            Navigation.RemovePage(Navigation.NavigationStack[Navigation.NavigationStack.Count - 2]);
            Navigation.PopAsync();
        }
    }

    /// <summary>
    /// Edits the logged-in user's screen name and two chat preferences. Values are loaded in the
    /// constructor and saved when Closing is called.
    /// </summary>
    public class GeneralChatSettingsModel : BaseModel
    {
        public ImageSource ArrowRightImage { get; set; }

        private bool canStartChatWithMe;
        private bool enableMessages;
        private string displayName;

        public bool CanStartChatWithMe
        {
            get => canStartChatWithMe;
            set => Set(ref canStartChatWithMe, value);
        }

        public bool EnableMessages
        {
            get => enableMessages;
            set => Set(ref enableMessages, value);
        }

        public string DisplayName
        {
            get => displayName;
            set
            {
                Set(ref displayName, value);
            }
        }

        public string DisplayNameTitle => "Schermnaam:";
        public string AllowParentsToStartChatTitle => "Gesprek starten";
        public string AllowParentsToStartChatDescription => "Ouders mogen met mij een gesprek starten";
        public string NotificationsTitle => "Meldingen";
        public string NotificationsDescription => "Meldingen van nieuwe berichten ontvangen";

        public Command ChangeDisplayNameCommand => new Command(ChangeDisplayName);

        /// <summary>
        /// Loading starts here, and IsLoading stays true until the reply arrives so that Save
        /// cannot send defaults.
        /// </summary>
        public GeneralChatSettingsModel()
        {
            IsLoading = true;

            ArrowRightImage = ImageLoader.GetSvgImage("argon", "Arrow-Right-1", Color1);

            var client = WcfClient.GetShared();
            client.GetChatSettingsCompleted += Client_GetChatSettingsCompleted;
            client.GetChatSettingsAsync(new GetChatSettingsRequest()
            {
                AppId = App.I.Config.AppId,
                UserAccountId = App.LocalData.GetInt("singlelogin_clientid")
            }, this);
        }

        /// <summary>
        /// Meant to be called when the settings page closes; it saves the current values.
        /// </summary>
        internal void Closing()
        {
            Save();
        }

        private async void ChangeDisplayName()
        {
            var newValue = await Navigation.NavigationStack.Last().DisplayPromptAsync("Weergavenaam", "Vul hier je weergavenaam in", "OK", "Cancel", null, -1, null, DisplayName);
            // Only a cancelled prompt (null) is rejected; an empty name is accepted, unlike the
            // blank check in UpdateSubject.
            if (newValue == null)
            {
                return;
            }

            DisplayName = newValue;
        }

        private void Client_GetChatSettingsCompleted(object sender, GetChatSettingsCompletedEventArgs e)
        {
            if (e.UserState != this)
            {
                return;
            }

            WcfClient.GetShared().GetChatSettingsCompleted -= Client_GetChatSettingsCompleted;

            // Runs on the main thread because it updates bound properties and may navigate.
            Device.BeginInvokeOnMainThread(async () =>
            {
                if (!HandleResultError(e).Item1)
                {
                    // The server stores negative flags, which are inverted into positive switches:
                    // DisableChatFromParents false means CanStartChatWithMe true.
                    CanStartChatWithMe = !e.Result.ChatSettings.DisableChatFromParents;
                    EnableMessages = !e.Result.ChatSettings.MuteNotifications;
                    DisplayName = e.Result.ScreenName;
                }
                else
                {
                    // If loading fails, the page is closed rather than showing values that were
                    // never loaded.
                    await Navigation.PopAsync();
                }

                IsLoading = false;
            });
        }

        /// <summary>
        /// Does nothing while the settings have not loaded. The request has no user state or
        /// completion handler, so its outcome is not checked.
        /// </summary>
        private void Save()
        {
            if (IsLoading)
            {
                return;
            }

            var client = WcfClient.GetShared();
            client.SetChatSettingsAsync(new SetChatSettingsRequest()
            {
                AppId = App.I.Config.AppId,
                UserAccountId = App.LocalData.GetInt("singlelogin_clientid"),
                ScreenName = DisplayName,
                ChatSettings = new ChatSettings()
                {
                    DisableChatFromParents = !CanStartChatWithMe,
                    MuteNotifications = !EnableMessages
                }
            });
        }
    }

}
