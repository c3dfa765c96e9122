/*
 * Runs a chat screen tied to one content item. The constructor looks up an existing chat whose
 * context content id matches the item, then initializes the base model. Each send uses a service
 * client from WcfClient.Get, and its completion handler resolves the returned task, stores the
 * chat id, shows the service's error or refreshes, and repeats the lookup while no chat is set.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Velrivel.AppLogic;
using Velrivel.AppLogic.Base;
using Velrivel.Core;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Helper;
using Velrivel.Views.Objects;
using MobileCMSServiceReference;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Generic
{
    public class PersonalInboxChatModel : ChatModel
    {
        private ContentItem contentItem
        {
            get;
        }

        public PersonalInboxChatModel(ContentItem contentItem) : base(null)
        {
            this.contentItem = contentItem;
            // The constructor does not await this, and Init runs only after the lookup has
            // finished, so any chat found is set first.
            LoadFromContentItem().ContinueWith(x => Init());
        }

        private async Task LoadFromContentItem()
        {
            IsLoading = true;
            var chat = (await ChatLoader.LoadChats(x => x.ContextContentId == this.contentItem.Object.ContentId)).Result?
                .FirstOrDefault();
            if (chat != null)
            {
                this.Chat = chat;
                this.Chat.lastLoad = null;
            }

            IsLoading = false;
        }

        protected override Task<bool> PostMessage(string message, params (Stream stream, string filename, string mimeType)[] attachment)
        {
            var client = WcfClient.Get();
            TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();
            // The handler is attached before SendChatMessageAsync, so the completion is not
            // missed; the task is true only when there is neither a transport error nor a
            // service-reported error.
            client.SendChatMessageCompleted += (s, e) =>
            {
                if ((!WcfClient.HasError(e.Error) && !e.Result.IsError))
                {
                    this.chatId = e.Result.Chat.Id;
                }

                tcs.SetResult(!WcfClient.HasError(e.Error) && !e.Result.IsError);

                // A dialog appears only for errors the service reports; transport errors show
                // nothing here.
                if (e.Error == null && e.Result.IsError)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        ShowDialogHelper.ShowDialog(this, "", e.Result.ErrorMessage, "Ok");
                    });
                }
                else if (this.chatId>0)
                {
                    RefreshData();

                }
                // The chat can first appear after a send, so the lookup is repeated without being
                // awaited.
                if (this.Chat == null)
                {
                    LoadFromContentItem();
                }
            };
            MobileCMSServiceReference.SendChatMessageRequest req = new SendChatMessageRequest()
            {
                AppId = App.I.Config.AppId,
                ContextContentId= contentItem.Object.ContentId,
                Message = new MobileCMSServiceReference.ChatMessage()
                {
                    Message = message,
                    Sender = new ChatParticipant()
                    {
                        UserAccountId = App.LocalData.GetInt("singlelogin_clientid")
                    }
                }
            };
            client.SendChatMessageAsync(req);
            return tcs.Task;
        }

        /// <summary>
        /// Null until a send succeeds.
        /// </summary>
        private int? chatId;
        protected override Task<bool> RemoveMessage(Controls.ChatView.ChatMessage message)
        {
            return Task.FromResult(true);
        }
    }
}
