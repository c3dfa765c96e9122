/*
 * Drives the chat screens end to end on a fresh phone that is past onboarding, has a branch stored
 * and is signed in through the members' news section. xUnit builds a new instance for each test,
 * so the constructor's start and sign-in run before every test. Tests reach the chat list through
 * OpenChatList or push chat pages themselves, then drive models on the UI thread via
 * Screen.Invoke. They check both the rendered screen and the requests the CMS received through
 * Phone.Received. Incoming messages are made by calling the CMS directly, so an open chat must
 * pick them up while it is shown.
 */
using System;
using System.Linq;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;
using Velrivel.Screen;
using Velrivel.Views.Models.Generic;
using Velrivel.Views.Pages.Generic;

namespace VelrivelTests
{
    /// <summary>
    /// Nothing in the start path opens the chat list; it is opened on a section as its nearest
    /// caller, the profile's chat button, opens a chat on the section it is in.
    /// </summary>
    public class ChatTests
    {
        public ChatTests()
        {
            // The branch is stored between the fresh phone and the start, so the app reads it when
            // it starts.
            Phone.NewPastOnboarding();
            // Chat is of the branch the user chose.
            Velrivel.AppLogic.Base.App.LocalData.SetInt(Velrivel.AppLogic.Base.LocalData.USER_SELECTED_BRANCH, 3001);
            // The identity function starts on the stored config unchanged.
            Phone.StartWithConfig(c => c);
            Phone.OpenFromMore("Ledennieuws");
            LoginTests.LogIn("lid@velrivel.example", "welkom01");
            // Seeing this news item confirms the sign-in has taken effect before any chat test
            // goes on.
            Phone.WaitToSee("item: Ledenvergadering");
        }

        /// <summary>
        /// Builds the list model on the UI thread and returns it, so tests can drive its commands
        /// and read its chats. It waits for a known chat row, so the list has loaded by the time it
        /// returns.
        /// </summary>
        static ChatListModel OpenChatList()
        {
            var model = Screen.Invoke(() => new ChatListModel());
            Phone.OpenOnSection(p => new ChatListPage(p.Section, model));
            Phone.WaitFor<ChatListPage>();
            Phone.WaitToSee("item: Ledenavond");
            return model;
        }

        [Fact]
        public void TheChatListShowsTheUsersChatsAndSearchNarrowsIt()
        {
            var model = OpenChatList();
            Phone.WaitToSee("item: Redactie Velrivel");

            // The search runs through the model's command rather than by typing, on the UI thread.
            Screen.Invoke(() => model.SearchCommand.Execute("Redactie"));
            // The render is passed as the failure message, so an expired ten-second wait shows
            // what the screen held.
            Assert.True(Screen.WaitFor(() => !Screen.Render().Contains("item: Ledenavond |"), TimeSpan.FromSeconds(10)), Screen.Render());
            Phone.WaitToSee("item: Redactie Velrivel");
        }

        [Fact]
        public void AChatShowsItsMessagesSendsOneAndGetsTheOtherOnesLive()
        {
            OpenChatList();
            Screen.Tap("item: Redactie Velrivel");
            Phone.WaitFor<ChatPage>();
            Phone.WaitToSee("Welkom bij de chat van Velrivel!");

            // The sent text must appear in the chat and also in a SendChatMessage request received
            // by the CMS.
            Screen.Type("entry", "Is er ook een ledenavond in maart?");
            Screen.Tap("button \"Verstuur\"");
            Phone.WaitToSee("Is er ook een ledenavond in maart?");
            Assert.Contains(Phone.Received("SendChatMessage"), r => r.Contains("Is er ook een ledenavond in maart?"));

            // A reply to chat 1 is sent straight to the CMS from LoginId 5003. Seeing it on the
            // open ChatPage shows that messages arrive without reopening the chat.
            Phone.Cms.SendChatMessage(new SendChatMessageRequest { AppId = 1001, ChatId = 1, Message = new MobileCMSServiceReference.ChatMessage { Message = "Ja, op 12 maart.", Sender = new ChatParticipant { LoginId = 5003 } } });
            Phone.WaitToSee("Ja, op 12 maart.");
        }

        [Fact]
        public void ANewChatNeedsAContactAndForAGroupASubject()
        {
            OpenChatList();
            Screen.Tap("(btnAddNew)");
            var create = Phone.WaitFor<CreateChatPage>();
            Phone.WaitToSee("Jeroen Bakker");
            // Next is false before any contact is picked, so moving on depends on a selection.
            Assert.False(Screen.Invoke(() => ((CreateChatModel)create.BindingContext).Next));
            Screen.Tap("Jeroen Bakker");
            // Two entries are picked here: the group case, where the settings page asks for a
            // name.
            Screen.Tap("Redactie Velrivel");
            Screen.Tap("button \"Volgende\"");
            Phone.WaitFor<ChatSettingsPage>();

            Screen.Tap("(btnComplete)");
            // Completing without a name raises an alert. Screen.Pending holds its title and
            // message joined by a newline, and the alert must be answered before typing.
            Assert.True(Screen.WaitFor(() => Screen.Pending == "Groepsnaam ontbreekt\nVul een naam in voor de groep.", TimeSpan.FromSeconds(10)), Screen.Render());
            Screen.Answer("OK");
            Screen.Type("entry \"Naam van de groep\"", "Ledenavond maart");
            Screen.Tap("(btnComplete)");
            Phone.WaitFor<ChatPage>();
            // The CreateChat request must carry the group name and both ids.
            Assert.Contains(Phone.Received("CreateChat"), r => r.Contains("Ledenavond maart") && r.Contains("5004") && r.Contains("5003"));
        }

        [Fact]
        public void ANewChatOfTheSecondKindIsMadeFromItsSummaryWithASubject()
        {
            // The section of the page currently shown is reused for the pushed page.
            var section = Screen.Invoke(() => ((Velrivel.Views.Base.BaseContentPage)Screen.Current).Section);
            var model = Screen.Invoke(() => new Velrivel.Views.Models.Generic.Chat.CreateChatV2Model());
            Screen.Invoke(() => Screen.Current.Navigation.PushAsync(new Velrivel.Views.Pages.Generic.Chat.CreateChatV2Page(section, model)));
            Phone.WaitToSee("0/2");
            // Every parent of every child in every group is selected, with one command call per
            // parent. The list is built inside Invoke first, so selecting does not change what is
            // being enumerated.
            foreach (var parent in Screen.Invoke(() => model.Groups.SelectMany(g => g.Children.SelectMany(c => c.Parents)).ToList()))
                Screen.Invoke(() => model.SelectUserCommand.Execute(parent));
            Screen.Invoke(() => model.CreateChatCommand.Execute(null));
            var summary = Phone.WaitFor<Velrivel.Views.Pages.Generic.Chat.CreateChatSummaryPage>();
            var summaryModel = (Velrivel.Views.Models.Generic.Chat.CreateChatSummaryModel)summary.BindingContext;

            // The first create, without a subject, only sets SubjectError. The chat is made by the
            // second call, after Subject is set.
            Screen.Invoke(() => summaryModel.CreateChatCommand.Execute(null));
            Assert.True(Screen.Invoke(() => summaryModel.SubjectError));
            Screen.Invoke(() => summaryModel.Subject = "Oudercommissie");
            Screen.Invoke(() => summaryModel.CreateChatCommand.Execute(null));
            Phone.WaitFor<ChatPage>();
            Assert.Contains(Phone.Received("CreateChat"), r => r.Contains("Oudercommissie") && r.Contains("Group"));
        }

        [Fact]
        public void ChatInfoAddsAUserAndTheSettingsMuteRenameAndLeave()
        {
            var list = OpenChatList();
            // Takes chat Id 4 from the loaded list model. OpenChatList has already waited for
            // rows, so First finds the loaded chats.
            var chat = Screen.Invoke(() => list.Chats.First(c => c.Chat.Id == 4).Chat);
            var section = Screen.Invoke(() => ((Velrivel.Views.Base.BaseContentPage)Screen.Current).Section);
            var info = Screen.Invoke(() => new ChatInfoModel(chat));
            Screen.Invoke(() => Screen.Current.Navigation.PushAsync(new ChatInfoPage(section, info)));
            Phone.WaitFor<ChatInfoPage>();
            Phone.WaitToSee("Redactie Velrivel");
            Screen.Invoke(() => info.AddUserCommand.Execute(null));
            Phone.WaitFor<Velrivel.Views.Pages.Generic.Chat.ChatInfoAddUserPage>();
            var add = (Velrivel.Views.Models.Generic.Chat.ChatInfoAddUserModel)Screen.Current.BindingContext;
            // The add-user model loads its groups after the page shows, so Groups is polled until
            // it is non-empty. Single then requires exactly one selectable parent.
            Assert.True(Screen.WaitFor(() => Screen.Invoke(() => add.Groups?.Any() == true), TimeSpan.FromSeconds(10)));
            Screen.Invoke(() => add.SelectUserCommand.Execute(add.Groups.SelectMany(g => g.Children.SelectMany(c => c.Parents)).Single()));
            // GoBack applies the selection, and the AddChatParticipants request must then carry
            // 5004.
            Screen.Invoke(() => add.GoBack.Execute(null));
            Assert.True(Screen.WaitFor(() => Phone.Received("AddChatParticipants").Any(r => r.Contains("5004")), TimeSpan.FromSeconds(10)));

            Phone.WaitFor<ChatInfoPage>();
            // Leaves the info page for the list, so the same test can go on with another chat.
            Screen.Back();
            Phone.WaitFor<ChatListPage>();
            Phone.WaitToSee("item: Bestuur");
            Screen.Tap("item: Bestuur");
            Phone.WaitFor<ChatPage>();
            Screen.Tap("Instellingen");
            Phone.WaitFor<ChatSettingsPage>();
            Phone.WaitToSee("Groepsnaam");
            // Toggling the mute switch sends MuteChat, and its request must contain the value 3 as
            // an element.
            Screen.Tap("switch");
            Assert.True(Screen.WaitFor(() => Phone.Received("MuteChat").Any(r => r.Contains(">3<")), TimeSpan.FromSeconds(10)));
            Screen.Type("entry \"Naam van de groep\"", "Bestuur 2027");
            Screen.Tap("button \"Opslaan\"");
            Assert.True(Screen.WaitFor(() => Phone.Received("EditChatName").Any(r => r.Contains("Bestuur 2027")), TimeSpan.FromSeconds(10)));
            Screen.Tap("button \"Groep verlaten\"");
            Assert.True(Screen.WaitFor(() => Screen.Pending?.StartsWith("Groep verlaten?") == true, TimeSpan.FromSeconds(10)), Screen.Render());
            Screen.Answer("Ja");
            Phone.WaitFor<ChatListPage>();
            // The check on "Bestuur" covers both the old title and the renamed one, since the new
            // name starts with it. Fifteen seconds are allowed for the list to drop the left chat.
            Assert.True(Screen.WaitFor(() => !Screen.Render().Contains("Bestuur"), TimeSpan.FromSeconds(15)), Screen.Render());
        }
    }
}
