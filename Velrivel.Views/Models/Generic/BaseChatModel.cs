/*
 * Shows one chat's messages and sends new ones, keeping the list current through a chat hub. The
 * constructor loads the first page and joins hub updates only when a chat is given. Each add or
 * update the hub reports for this chat reloads all messages up to MessageLimit. Paging works by
 * raising that limit and reloading, not by appending. Sending clears the input at once and
 * restores it if the post fails; a successful post reloads the list.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Velrivel.Models;
using Velrivel.Views.Helper;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Generic
{
    public class BaseChatModel : BaseModel
    {
        public class CMSChatAttachment : Attachment
        {
            public string FileName { get; set; }
            public string FilePath { get; set; }
            public bool IsImage { get; set; }
            public ImageSource Image { get; set; }
        }

        public class CMSChatMessage
        {
            public string Message { get; set; }
            public string SenderName { get; set; }
            public DateTime? SendTime { get; set; }
            public bool IsOwnMessage { get; set; }
            public ObservableCollection<CMSChatAttachment> Attachments { get; set; } = new ObservableCollection<CMSChatAttachment>();
        }

        /// <summary>
        /// The step by which MessageLimit grows: 20 messages at first, then 40, 60 and so on.
        /// </summary>
        const int MessagePageSize = 20;

        /// <summary>
        /// Read from local data on every use, so it always reflects the currently stored login.
        /// </summary>
        private int accountId => AppLogic.Base.App.LocalData.GetInt("singlelogin_clientid");

        private ChatItemModel _chat;
        public ChatItemModel Chat
        {
            get { return _chat; }
            set
            {
                _chat = value;
                OnPropertyChanged();
            }
        }

        private ObservableCollection<CMSChatMessage> _messages = new ObservableCollection<CMSChatMessage>();
        public ObservableCollection<CMSChatMessage> Messages
        {
            get { return _messages; }
            set
            {
                _messages = value;
                OnPropertyChanged();
            }
        }

        public int MessageLimit { get; private set; } = MessagePageSize;

        public int CurrentMessageCount => Messages.Count;

        private string _messageText;
        public string MessageText
        {
            get { return _messageText; }
            set
            {
                _messageText = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A new Command object is created on each read of this property.
        /// </summary>
        public Command SendCommand => new Command(async () => await SendMessage());

        public BaseChatModel(ChatItemModel chat)
        {
            Chat = chat;

            if (chat != null)
                Init();
        }

        /// <summary>
        /// Subclasses built without a chat can call this once Chat is set; it requires Chat to be
        /// non-null.
        /// </summary>
        protected void Init()
        {
            RefreshData();
            JoinChatUpdates();
        }

        /// <summary>Loads the messages again when the chat hub tells of a new or changed message of this chat.</summary>
        async void JoinChatUpdates()
        {
            var chatService = DependencyService.Get<Interfaces.IChatService>();
            // If the hub cannot be built, the chat still works but no longer refreshes by itself.
            if (!(await chatService.BuildChatHub()).Success)
                return;

            // The same handler is registered for new and changed messages. Events for other chats
            // are ignored, and the reload runs on the main thread because the hub raises events
            // elsewhere.
            Action<int, int> changed = (chatId, messageId) =>
            {
                if (chatId == Chat?.Chat.Id)
                    Device.BeginInvokeOnMainThread(RefreshData);
            };
            chatService.AddMessage(changed);
            chatService.UpdateMessage(changed);
            if (!chatService.IsHubConnected())
                await chatService.Connect();
            // Joins this chat's update group for the app and the current account.
            await chatService.JoinChatUpdatesAsync(AppLogic.Base.App.I.Config.AppId, Chat.Chat.Id, accountId);
        }

        public async void RefreshData()
        {
            if (Chat == null)
                return;

            IsLoading = true;

            try
            {
                // Always loads from page 1 with the full limit, so after IncreaseMessageLimit the
                // list holds the newest 40 messages rather than only the next 20.
                await Chat.LoadMessages(1, MessageLimit);
                Chat.lastLoad = DateTime.Now;

                // The order Chat.Messages holds is reversed before display, and the whole
                // collection is replaced in a single change event.
                Messages = new ObservableCollection<CMSChatMessage>(Chat.Messages.Reverse().Select(ToCMSChatMessage));
                OnPropertyChanged(nameof(CurrentMessageCount));
            }
            catch (Exception ex)
            {
                // A failed load is only logged and flagged; the messages already shown stay in
                // place.
                System.Diagnostics.Debug.WriteLine(ex);
                LoadingFailed = true;
            }

            // IsLoading is cleared on both success and failure.
            IsLoading = false;
        }

        public void IncreaseMessageLimit()
        {
            MessageLimit += MessagePageSize;
            OnPropertyChanged(nameof(MessageLimit));
            RefreshData();
        }

        CMSChatMessage ToCMSChatMessage(MobileCMSServiceReference.ChatMessage message)
        {
            var result = new CMSChatMessage
            {
                Message = message.Message,
                SenderName = message.Sender?.DisplayName,
                SendTime = message.SendTime,
                IsOwnMessage = message.Sender != null && message.Sender.LoginId == accountId
            };

            foreach (var attachment in message.Attachments ?? new MobileCMSServiceReference.ChatMessageAttachment[0])
            {
                // The image check uses the MIME type derived from the attachment's file path.
                var isImage = MimeTypes.GetMimeType(attachment.File).StartsWith("image/");

                result.Attachments.Add(new CMSChatAttachment
                {
                    FileName = Path.GetFileName(attachment.File),
                    FilePath = attachment.File,
                    IsImage = isImage,
                    Image = isImage ? ImageSource.FromUri(new Uri(attachment.File, UriKind.RelativeOrAbsolute)) : null
                });
            }

            return result;
        }

        async Task SendMessage()
        {
            // Blank or whitespace-only text is not sent.
            if (string.IsNullOrWhiteSpace(MessageText))
                return;

            var text = MessageText;
            // The input is cleared before the await so that a second tap cannot send the same text
            // again; the text is put back if posting fails.
            MessageText = string.Empty;

            if (!await PostMessage(text))
                MessageText = text;
        }

        protected virtual async Task<bool> PostMessage(string message, params (Stream stream, string filename, string mimeType)[] attachment)
        {
            if (Chat == null)
                return false;

            // Each stream, file name and MIME type tuple becomes a helper the chat model can
            // upload. With no attachments the collection is empty.
            var attachments = new ObservableCollection<AttachmentHelper>(attachment.Select(x => new AttachmentHelper { Data = x.stream, Filename = x.filename, Mimetype = x.mimeType }));

            var result = await Chat.PostMessage(Chat.Chat.Id, message, attachments);

            if (result)
                RefreshData();

            return result;
        }

        protected virtual Task<bool> RemoveMessage(Controls.ChatView.ChatMessage message)
        {
            // By default removal is not supported and reports false; subclasses can override it.
            return Task.FromResult(false);
        }
    }
}
