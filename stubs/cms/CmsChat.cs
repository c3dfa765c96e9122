// The chat operations of the CMS replacement and its SignalR hub (/chathub). The chats of an app are
// the stored ones of data/chats/<AppId>.xml changed by the kept chat requests in the order they
// came, so they last over a restart; new chats and messages are numbered after the stored ones.
// The people are the app's users (data/users); a blocked one is excluded from chat. A change is
// told to the chat's hub group: AddMessage(chatId, messageId), UpdateMessage(chatId, messageId),
// UpdateChatName(chatId), UpdateParticipants(chatId), UpdateChatStatus(chatId).
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.SignalR;
using MobileCMSServiceReference;

namespace Velrivel.Cms
{
    /// <summary>The chat hub: a connection joins a chat's group to be told of the chat's changes.</summary>
    public class ChatHub : Hub
    {
        public Task JoinChatUpdatesAsync(int appId, int chatId, int accountId) => Groups.AddToGroupAsync(Context.ConnectionId, Group(appId, chatId));

        public static string Group(int appId, int chatId) => appId + "/" + chatId;
    }

    public partial class CmsService
    {
        /// <summary>The hub that chat changes are told through; none when the service runs without one.</summary>
        public IHubContext<ChatHub> Hub { get; set; }

        /// <summary>A chat as the replacement holds it: the contract's chat, its messages by id, who hid it and up to which message each one read.</summary>
        class ChatState
        {
            public Chat Chat;
            public List<(int Id, ChatMessage Message)> Messages = new List<(int, ChatMessage)>();
            public HashSet<int> HiddenFor = new HashSet<int>();
            public Dictionary<int, int> ReadUpTo = new Dictionary<int, int>();
        }

        /// <summary>The app's chats: the stored ones changed by the kept chat requests, replayed in the order they came.</summary>
        List<ChatState> Chats(int appId)
        {
            var users = _data.Load<UserRecord>("users", appId);
            var chats = _data.Load<Chat>("chats", appId).Select(c => new ChatState { Chat = c }).ToList();
            int chatId = chats.Select(c => c.Chat.Id).DefaultIfEmpty().Max(), messageId = 0;
            void Add(ChatState chat, ChatMessage message)
            {
                message.Attachments ??= new ChatMessageAttachment[0];
                chat.Messages.Add((++messageId, message));
            }
            ChatParticipant[] People(IEnumerable<int> ids) => users.Where(u => ids.Contains(u.Id)).Select(u => Participant(appId, u)).ToArray();
            void On(int id, System.Action<ChatState> change) { var chat = chats.FirstOrDefault(c => c.Chat.Id == id); if (chat != null) change(chat); }

            foreach (var chat in chats)
                foreach (var message in chat.Chat.Messages ?? new ChatMessage[0])
                    Add(chat, message);
            foreach (var request in _data.ReceivedOf<AppRequest>().Where(r => r.AppId == appId))
                switch (request)
                {
                    case CreateChatRequest r:
                        chats.Add(new ChatState { Chat = new Chat { Id = ++chatId, Subject = r.Subject, Type = r.Type, Participants = People(new[] { r.LoginId, r.UserAccountId }.Concat(r.Participants ?? new int[0])) } });
                        break;
                    case SendChatMessageRequest r:
                        int sender = SenderOf(r);
                        var to = r.ChatId != 0 ? chats.FirstOrDefault(c => c.Chat.Id == r.ChatId)
                            : chats.FirstOrDefault(c => c.Chat.ContextContentId == r.ContextContentId && c.Chat.Participants.Any(p => Is(p, sender)));
                        if (to == null && r.ChatId == 0)
                            chats.Add(to = new ChatState { Chat = new Chat { Id = ++chatId, ContextContentId = r.ContextContentId, Type = ChatType.Personal, Participants = People(new[] { sender }) } });
                        if (to != null)
                            Add(to, new ChatMessage { Message = r.Message.Message, Attachments = r.Message.Attachments, SendTime = r.Message.SendTime,
                                Sender = to.Chat.Participants.FirstOrDefault(p => Is(p, sender)) ?? People(new[] { sender }).FirstOrDefault() });
                        break;
                    case DeleteChatMessageRequest r:
                        chats.ForEach(c => c.Messages.RemoveAll(m => m.Id == r.ChatMessageId));
                        break;
                    case MarkChatAsReadRequest r:
                        On(r.ChatId, c => c.ReadUpTo[r.LoginId] = messageId);
                        break;
                    case HideChatForUserRequest r:
                        On(r.ChatId, c => c.HiddenFor.Add(r.LoginId));
                        break;
                    case MuteChatRequest r:
                        On(r.ChatId, c => c.Chat.Participants.Where(p => Is(p, r.LoginId)).ToList().ForEach(p => p.Muted = !r.Unmute));
                        break;
                    case EditChatNameRequest r:
                        On(r.ChatId, c => c.Chat.Subject = r.Name);
                        break;
                    case SetChatInfoRequest r:
                        On(r.ChatId, c => { c.Chat.Subject = r.Subject; c.Chat.Participants.Where(p => Is(p, r.UserAccountId)).ToList().ForEach(p => p.Muted = r.MuteNotifications); });
                        break;
                    case AddChatParticipantsRequest r:
                        On(r.ChatId, c => c.Chat.Participants = c.Chat.Participants.Concat(People(r.Participants ?? new int[0]).Where(n => !c.Chat.Participants.Any(p => Is(p, n.LoginId)))).ToArray());
                        break;
                    case DeleteChatParticipantRequest r:
                        On(r.ChatId, c => c.Chat.Participants = c.Chat.Participants.Where(p => !Is(p, r.Participant)).ToArray());
                        break;
                    case DeleteChatParticipantsRequest r:
                        On(r.ChatId, c => c.Chat.Participants = c.Chat.Participants.Where(p => !(r.ParticipantIds ?? new int[0]).Any(id => Is(p, id))).ToArray());
                        break;
                    case DeleteChatRequest r:
                        chats.RemoveAll(c => c.Chat.Id == r.ChatId);
                        break;
                }
            return chats;
        }

        ChatState ChatOf(int appId, int chatId) => Chats(appId).FirstOrDefault(c => c.Chat.Id == chatId);

        static bool Is(ChatParticipant p, int id) => p?.LoginId == id || p?.UserAccountId == id;

        /// <summary>Who sends a message: the app names the sender by login id, or (the personal inbox) by user account id.</summary>
        static int SenderOf(SendChatMessageRequest r) => new[] { r.Message?.Sender?.LoginId ?? 0, r.Message?.Sender?.UserAccountId ?? 0, r.LoginId, r.UserAccountId }.FirstOrDefault(id => id != 0);

        /// <summary>An app user as a chat participant, under the screen name the user set last.</summary>
        ChatParticipant Participant(int appId, UserRecord user)
        {
            string name = (user.FirstName + " " + user.LastName).Trim();
            return new ChatParticipant { LoginId = user.Id, UserAccountId = user.Id, DisplayName = name, ScreenName = SettingsOf(appId, user.Id)?.ScreenName ?? name, IsTeacher = user.IsTeacher, Subtitle = user.Subtitle };
        }

        SetChatSettingsRequest SettingsOf(int appId, int userId) => _data.ReceivedOf<SetChatSettingsRequest>().LastOrDefault(s => s.AppId == appId && s.UserAccountId == userId);

        /// <summary>The chat as one participant sees it: its last message, and how many of the others' messages came after the participant last read it.</summary>
        static Chat View(ChatState chat, int loginId) => chat == null ? null : new Chat
        {
            Id = chat.Chat.Id, Subject = chat.Chat.Subject ?? "", Type = chat.Chat.Type, Status = chat.Chat.Status, ContextContentId = chat.Chat.ContextContentId,
            Participants = chat.Chat.Participants, Messages = new ChatMessage[0], LastMessage = chat.Messages.LastOrDefault().Message,
            UnreadMessagesCount = chat.Messages.Count(m => m.Id > chat.ReadUpTo.GetValueOrDefault(loginId) && !Is(m.Message.Sender, loginId))
        };

        /// <summary>Tells the chat's hub group of a change.</summary>
        void Tell(int appId, int chatId, string change, params object[] args) => Hub?.Clients.Group(ChatHub.Group(appId, chatId)).SendCoreAsync(change, args);

        public GetSignalRPathResult GetSignalRPath(GetSignalRPathRequest request) => new GetSignalRPathResult { Path = _data.BaseUrl + "/chathub" };

        /// <summary>The chats the login takes part in and has not hidden; ExcludeInChat for a blocked user.</summary>
        public LoadChatsResult LoadChats(LoadChatsRequest request) => new LoadChatsResult
        {
            Chats = Chats(request.AppId).Where(c => c.Chat.Participants.Any(p => Is(p, request.LoginId)) && !c.HiddenFor.Contains(request.LoginId)).Select(c => View(c, request.LoginId)).ToArray(),
            ExcludeInChat = _data.Load<UserRecord>("users", request.AppId).Any(u => u.Id == request.LoginId && u.Blocked)
        };

        public LoadChatResult LoadChat(LoadChatRequest request) => new LoadChatResult { Chat = View(ChatOf(request.AppId, request.ChatId), request.LoginId) };

        /// <summary>A page of the chat's messages, newest first (page 1 the newest).</summary>
        public LoadChatMessagesPagedResult LoadChatMessagesPaged(LoadChatMessagesPagedRequest request) => new LoadChatMessagesPagedResult
        {
            Items = (ChatOf(request.AppId, request.ChatId)?.Messages ?? new List<(int, ChatMessage)>()).AsEnumerable().Reverse()
                .Skip((request.PageNumber - 1) * request.PageSize).Take(request.PageSize).Select(m => m.Message).ToArray()
        };

        public LoadChatMessageResult LoadChatMessage(LoadChatMessageRequest request) =>
            new LoadChatMessageResult { ChatMessage = ChatOf(request.AppId, request.ChatId)?.Messages.FirstOrDefault(m => m.Id == request.ChatMessageId).Message };

        /// <summary>The app's unblocked users in chat: the teachers and the parents who name their child.</summary>
        public GetChatContactsResult GetChatContacts(GetChatContactsRequest request) =>
            new GetChatContactsResult { Contacts = _data.Load<UserRecord>("users", request.AppId).Where(u => !u.Blocked && (u.IsTeacher || u.Subtitle != null)).Select(u => Participant(request.AppId, u)).ToArray() };

        public GetChatInfoResult GetChatInfo(GetChatInfoRequest request)
        {
            var chat = ChatOf(request.AppId, request.ChatId)?.Chat;
            return new GetChatInfoResult { ChatParticipants = chat?.Participants, Subject = chat?.Subject, MuteNotifications = chat?.Participants.Any(p => Is(p, request.UserAccountId) && p.Muted) == true };
        }

        /// <summary>The settings the user sent last, else none set under the user's name.</summary>
        public GetChatSettingsResult GetChatSettings(GetChatSettingsRequest request)
        {
            var user = _data.Load<UserRecord>("users", request.AppId).FirstOrDefault(u => u.Id == request.UserAccountId);
            var sent = SettingsOf(request.AppId, request.UserAccountId);
            return new GetChatSettingsResult { ChatSettings = sent?.ChatSettings ?? new ChatSettings(), ScreenName = sent?.ScreenName ?? (user == null ? null : Participant(request.AppId, user).ScreenName) };
        }

        public SetChatSettingsResult SetChatSettings(SetChatSettingsRequest request)
        {
            _data.Keep("SetChatSettings", request);
            return new SetChatSettingsResult();
        }

        public CreateChatResult CreateChat(CreateChatRequest request)
        {
            _data.Keep("CreateChat", request);
            return new CreateChatResult { ChatId = Chats(request.AppId).Last().Chat.Id };
        }

        /// <summary>Adds the message (sent at its arrival) to the chat, or without a chat to the sender's chat about the context content, started when there is none.</summary>
        public SendChatMessageResult SendChatMessage(SendChatMessageRequest request)
        {
            if (request.ChatId != 0 && ChatOf(request.AppId, request.ChatId) == null)
                return new SendChatMessageResult { IsError = true, ErrorMessage = "Unknown chat " + request.ChatId };
            request.Message.SendTime ??= System.DateTime.Now;
            _data.Keep("SendChatMessage", request);
            var (chat, id) = Chats(request.AppId).SelectMany(c => c.Messages.Select(m => (c, m.Id))).MaxBy(m => m.Id);
            Tell(request.AppId, chat.Chat.Id, "AddMessage", chat.Chat.Id, id);
            return new SendChatMessageResult { Chat = View(chat, SenderOf(request)) };
        }

        public DeleteChatMessageResult DeleteChatMessage(DeleteChatMessageRequest request)
        {
            var chat = Chats(request.AppId).FirstOrDefault(c => c.Messages.Any(m => m.Id == request.ChatMessageId));
            if (chat == null)
                return new DeleteChatMessageResult { IsError = true, ErrorMessage = "Unknown message " + request.ChatMessageId };
            _data.Keep("DeleteChatMessage", request);
            Tell(request.AppId, chat.Chat.Id, "UpdateMessage", chat.Chat.Id, request.ChatMessageId);
            return new DeleteChatMessageResult();
        }

        public MarkChatAsReadResult MarkChatAsRead(MarkChatAsReadRequest request)
        {
            _data.Keep("MarkChatAsRead", request);
            return new MarkChatAsReadResult();
        }

        public HideChatForUserResult HideChatForUser(HideChatForUserRequest request)
        {
            _data.Keep("HideChatForUser", request);
            return new HideChatForUserResult();
        }

        /// <summary>Mutes the chat for the login, or unmutes it when Unmute is set.</summary>
        public MuteChatResult MuteChat(MuteChatRequest request)
        {
            _data.Keep("MuteChat", request);
            return new MuteChatResult();
        }

        public EditChatNameResult EditChatName(EditChatNameRequest request)
        {
            _data.Keep("EditChatName", request);
            Tell(request.AppId, request.ChatId, "UpdateChatName", request.ChatId);
            return new EditChatNameResult();
        }

        /// <summary>Sets the subject, and the user's mute flag in the chat.</summary>
        public SetChatInfoResult SetChatInfo(SetChatInfoRequest request)
        {
            _data.Keep("SetChatInfo", request);
            Tell(request.AppId, request.ChatId, "UpdateChatName", request.ChatId);
            return new SetChatInfoResult();
        }

        public AddChatParticipantsResult AddChatParticipants(AddChatParticipantsRequest request)
        {
            _data.Keep("AddChatParticipants", request);
            Tell(request.AppId, request.ChatId, "UpdateParticipants", request.ChatId);
            return new AddChatParticipantsResult();
        }

        /// <summary>Removes one participant (the user's own leaving, too); answers the chat as the user then sees it.</summary>
        public DeleteChatParticipantResult DeleteChatParticipant(DeleteChatParticipantRequest request)
        {
            _data.Keep("DeleteChatParticipant", request);
            Tell(request.AppId, request.ChatId, "UpdateParticipants", request.ChatId);
            return new DeleteChatParticipantResult { Chat = View(ChatOf(request.AppId, request.ChatId), request.UserAccountId) };
        }

        public DeleteChatParticipantsResult DeleteChatParticipants(DeleteChatParticipantsRequest request)
        {
            _data.Keep("DeleteChatParticipants", request);
            Tell(request.AppId, request.ChatId, "UpdateParticipants", request.ChatId);
            return new DeleteChatParticipantsResult();
        }

        /// <summary>Deletes the chat with its messages for every participant.</summary>
        public DeleteChatResult DeleteChat(DeleteChatRequest request)
        {
            _data.Keep("DeleteChat", request);
            Tell(request.AppId, request.ChatId, "UpdateChatStatus", request.ChatId);
            return new DeleteChatResult();
        }
    }
}
