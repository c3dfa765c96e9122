/*
 * Wraps one server chat for display. It derives the list title, the last-message preview, the
 * unread and mute flags and an attachment icon from the Chat and from the signed-in id kept in
 * local data. It loads one page of messages into Messages, replacing the whole collection. It
 * posts a message after uploading each attached file as a blob, and sends only the names of the
 * files that uploaded.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Models;
using Velrivel.Views;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Helper;
using Velrivel.Views.Interfaces;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using System.Collections.ObjectModel;
using MobileCMSServiceReference;
using System.Collections.Concurrent;

namespace Velrivel.Views.Models.Generic;

public class ChatItemModel : BaseModel
{
    public MobileCMSServiceReference.Chat Chat { get; set; }

    public DateTime? lastLoad;

    private ObservableCollection<MobileCMSServiceReference.ChatMessage> _messages = new ObservableCollection<MobileCMSServiceReference.ChatMessage>();

    public string Subject => Chat.Subject;

    public IEnumerable<ChatParticipant> Participants => Chat.Participants;

    public string ChatDisplayName => GetChatDisplay();

    public ChatStatus Status => Chat.Status;
    public MobileCMSServiceReference.ChatMessage LastMessage => Chat.LastMessage;
    /// <summary>
    /// Read from local data on every access, so each derived property compares against whichever
    /// login is stored at that moment.
    /// </summary>
    private int personId => AppLogic.Base.App.LocalData.GetInt("singlelogin_clientid");
    public bool IsMuted => Participants.Where(x => x.LoginId == personId).FirstOrDefault().Muted;

    public ObservableCollection<MobileCMSServiceReference.ChatMessage> Messages
    {
        get
        {
            return _messages;
        }
        set
        {
            _messages = value;
            OnPropertyChanged(nameof(Messages));
        }
    }

    public string LastMessageText => GetLastMessageText();
    public DateTime? LastMessageTime => LastMessage?.SendTime;
    public string LastMessageSender => LastMessage?.Sender.DisplayName;

    public DateTime? LastReadTime { get; set; }

    private int UnReadMessageCount => Chat.UnreadMessagesCount;



    public bool UnreadMessages => CheckUnreadMessages();

    private bool CheckUnreadMessages() => UnReadMessageCount > 0;

    public ImageSource AttachmentImage => GetAttachmentImage();


    private string ChatStartConversation => Translation["Chat_Start"];

    private string TempLastMessageAttachments = "Attachments";

    public ChatItemModel(MobileCMSServiceReference.Chat chat)
    {
        Chat = chat;
    }

    private bool IsGroupChat()
    {
        // More than two participants counts as a group, so a two-person chat, or one left with a
        // single member, takes the direct-chat path below.
        return Participants.Count() > 2;
    }

    /// <summary>
    /// Groups always show the subject. Otherwise the other person's name is used, or the
    /// removed-user text when none is found, and a non-empty subject overrides both. For example, a
    /// chat with Anna and subject "" shows "Anna", and with subject "Budget" it shows "Budget".
    /// </summary>
    private string GetChatDisplay()
    {
        if (IsGroupChat()) // if groeps chat
        {
            return Chat.Subject;
        }

        string chatDisplay = Participants.FirstOrDefault(x => x.LoginId != personId)?.DisplayName;

        if (string.IsNullOrEmpty(chatDisplay))
        {
            chatDisplay = Translation["chat_removed_user"];
        }

        if (!string.IsNullOrEmpty(Chat.Subject))
        {
            chatDisplay = Chat.Subject;
        }

        return chatDisplay;
    }

    public async Task LoadMessages(int pageNumber, int limit)
    {
        var result = await ChatLoader.LoadChatMessages(Chat.Id, pageNumber, limit);
        // Replaces the collection rather than appending to it, so the setter's change notice
        // rebinds the view to just this page.
        Messages = new ObservableCollection<MobileCMSServiceReference.ChatMessage>(result);
    }


    public async Task<MobileCMSServiceReference.ChatMessage> LoadMessage(int chatId, int messageId, int accountId)
    {

        return await ChatLoader.LoadChatMessage(chatId, messageId, accountId);
    }
    public async Task<bool> PostMessage(int chatId, string message, ObservableCollection<AttachmentHelper> attachments = null)
    {

        ConcurrentBag<ChatMessageAttachment> attachmentList = new ConcurrentBag<ChatMessageAttachment>();

        if (attachments != null)
        {
            // Create a ConcurrentBag to collect chat attachments safely
            var chatAttachments = new ConcurrentBag<ChatMessageAttachment>();

            foreach (var attachment in attachments)
            {
                var stream = attachment.Data;
                // The memory stream wraps a buffer of exactly the stream's length, so the copy
                // fills it and ToArray hands the whole file to the upload.
                var byteArray = new byte[stream.Length];
                using (MemoryStream ms = new MemoryStream(byteArray))
                {
                    stream.CopyTo(ms); // populate in memory stream from file stream
                    var response = await BlobUploadHelper.UploadBlobAsync(MobileCMS_DTO.ContentType.ChatAttachment, ms.ToArray(), attachment.Filename, attachment.Mimetype);

                    // A failed upload is left out without stopping the loop, so the message still
                    // goes out with the files that did upload.
                    if (response.Error == null)
                    {
                        chatAttachments.Add(new ChatMessageAttachment { File = response.Result.FileName });
                    }
                }
            }
            attachmentList = chatAttachments;
        }

        return await ChatLoader.PostMessage(chatId, message, attachmentList);
    }


    public ImageSource GetAttachmentImage()
    {
        string fileType = LastMessage?.Attachments.FirstOrDefault()?.File;

        // The icon key is the text after the last dot of the first attachment's file name, so
        // "report.pdf" gives "pdf". Names of three characters or fewer give an empty key. When
        // that lookup returns null, the generic icon is used.
        return ImageLoader.GetSvgImage("attachment", fileType?.Length > 3 ? fileType.Split('.').Last() : "", Colors.Black)
            ?? ImageLoader.GetSvgImage("attachment", "generic", Colors.Black);
    }

    /// <summary>
    /// With no last message this returns the start prompt. A text message is prefixed with the
    /// sender's first name, so "Anna de Vries" sending "hi" gives "Anna: hi", or with the
    /// translated "you" for the signed-in user. Any message with attachments shows the fixed
    /// attachments text instead.
    /// </summary>
    public string GetLastMessageText()
    {
        if (LastMessage == null)
        {
            return ChatStartConversation;
        }

        if (!LastMessage.Attachments.Any())
        {
            if (LastMessage.Sender.LoginId != personId)
            {
                return LastMessage.Sender.DisplayName.Split(' ')[0] + ": " + LastMessage.Message;
            }
            else
            {
                return Translation["generic_you"] + ": " + LastMessage.Message;
            }
        }

        return TempLastMessageAttachments;
    }
}
