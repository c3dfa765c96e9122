/*
 * Wraps the chat service's event-based calls as tasks. Each method gets a client from
 * WcfClient.Get and starts a background task. That task subscribes a handler to the matching
 * completed event and then sends the request, and the method returns the task of a
 * TaskCompletionSource that the handler completes. Several methods read the signed-in user's login
 * id from local storage under "singlelogin_clientid" when the call starts. Results come back in
 * three ways: a ResultResponse with an error code, a faulted task, or a false or empty value.
 * LoadChatContacts also reshapes the contact list into a single group of teachers and children
 * with their parents.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Velrivel.AppLogic;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using Velrivel.Views.Models.Generic;
using MobileCMSServiceReference;
using ChatMessage = MobileCMSServiceReference.ChatMessage;
using Microsoft.Maui.ApplicationModel.Communication;

namespace Velrivel.Views.Data.Loader
{
    /// <summary>
    /// Carries a result together with an error category, so callers can tell a blocked user from a
    /// server failure without catching exceptions.
    /// </summary>
    public class ResultResponse<T>
    {
        /// <summary>
        /// In LoadChats this holds the chat list only when Error is ErrorCode.None, and is null in
        /// both failure cases.
        /// </summary>
        public T Result { set; get; }
        /// <summary>
        /// LoadChats sets ErrorCode.None on success, ErrorCode.Server when the call itself failed,
        /// and ErrorCode.UserBlocked when the reply excludes the user from chat.
        /// </summary>
        public ErrorCode Error { set; get; }
        /// <summary>
        /// LoadChats fills this only alongside ErrorCode.Server, with the service error; it stays
        /// null for a blocked user and for success.
        /// </summary>
        public Exception Exception { set; get; }
    }
    /// <summary>
    /// Unlike the booking calls, most methods here fault the task with the service error instead of
    /// returning null or false, so callers need to await inside a try block.
    /// </summary>
    public static class ChatLoader
    {
        /// <summary>
        /// A null filter keeps every chat; the filter runs on the raw service Chat before each one
        /// is wrapped in a ChatItemModel.
        /// </summary>
        public static Task<ResultResponse<IEnumerable<ChatItemModel>>> LoadChats(Func<Chat, bool> filter = null)
        {
            var client = WcfClient.Get();
            var tcs = new TaskCompletionSource<ResultResponse<IEnumerable<ChatItemModel>>>();

            // The method returns the task straight away, and the request is built and sent on the
            // thread pool, so the caller never blocks on the network.
            Task.Run(() =>
            {
                // The login id is read when the call starts, so a login change after that point
                // does not affect the request.
                var loginId = App.LocalData.GetInt("singlelogin_clientid");

                // The handler is attached inside the same background task ahead of LoadChatsAsync,
                // so it is in place before any reply can arrive.
                client.LoadChatsCompleted += (s, e) =>
                {
                    // The error is checked first so that e.Result is not read when the call
                    // failed.
                    if (e.Error != null)
                    {
                        tcs.SetResult(new ResultResponse<IEnumerable<ChatItemModel>>
                        {
                            Result = null,
                            Error = ErrorCode.Server,
                            Exception = e.Error
                        });
                    }
                    else if (e.Result.ExcludeInChat)
                    {
                        // A reply flagged ExcludeInChat is reported as blocked with no chats and
                        // no exception, even if it also lists chats.
                        tcs.SetResult(new ResultResponse<IEnumerable<ChatItemModel>>
                        {
                            Result = null,
                            Error = ErrorCode.UserBlocked,
                            Exception = null
                        });
                    }
                    else
                    {
                        var chatItems = new List<ChatItemModel>();

                        // Example: with five chats and a filter that matches two, the result holds
                        // two ChatItemModel items; with no match it is an empty list, not null.
                        foreach (var chat in e.Result.Chats.Where(filter ?? (x => true)))
                        {
                            var chi = new ChatItemModel(chat);
                            chatItems.Add(chi);
                        }

                        // Success carries the filtered list, which may be empty, with
                        // ErrorCode.None and no exception.
                        tcs.SetResult(new ResultResponse<IEnumerable<ChatItemModel>>
                        {
                            Result = chatItems,
                            Error = ErrorCode.None,
                            Exception = null
                        });
                    }
                };

                // Only the app id and the captured login id are sent; the filter is applied
                // locally to whatever chats the service returns.
                client.LoadChatsAsync(new LoadChatsRequest {
                    AppId = App.I.Config.AppId,
                    LoginId = loginId
                });
            });

            // The task completes only when the completed event fires; nothing here cancels it or
            // sets a timeout.
            return tcs.Task;
        }

        public static Task<ChatItemModel> LoadChat(int chatId)
        {
            var client = WcfClient.Get();
            var tcs = new TaskCompletionSource<ChatItemModel>();

            Task.Run(() =>
            {
                // The stored login id is read on the worker thread at call time and sent with the
                // chat id.
                var loginId = App.LocalData.GetInt("singlelogin_clientid");

                // Only e.Error is checked, so a reply without a chat goes straight into the
                // ChatItemModel constructor.
                client.LoadChatCompleted += (s, e) =>
                {
                    if (e.Error == null)
                    {
                        var chat = new ChatItemModel(e.Result.Chat);
                        tcs.SetResult(chat);
                    }
                    else
                    {
                        // The service error faults the task, so awaiting LoadChat rethrows it
                        // instead of returning null.
                        tcs.SetException(e.Error);
                    }
                };

                client.LoadChatAsync(new LoadChatRequest
                {
                    AppId = App.I.Config.AppId,
                    LoginId = loginId,
                    ChatId = chatId
                });
            });

            return tcs.Task;
        }

        /// <summary>
        /// The caller builds the whole CreateChatRequest, including its app id, and it is sent
        /// unchanged; on success the task yields the new chat's id from the reply.
        /// </summary>
        public static Task<int> MakeNewChat(CreateChatRequest createChatRequest)
        {
            var client = WcfClient.Get();
            var tcs = new TaskCompletionSource<int>();

            Task.Run(() =>
            {
                client.CreateChatCompleted += (s, e) =>
                {
                    if (e.Error == null)
                    {
                        var chatId = e.Result.ChatId;
                        tcs.SetResult(chatId);
                    }
                    else
                    {

                        // A failed create faults the task, so there is no sentinel chat id to
                        // check for.
                        tcs.SetException(e.Error);
                    }
                };

                client.CreateChatAsync(
                        createChatRequest
                        );
            });

            return tcs.Task;
        }

        /// <summary>
        /// pageNumber and messageLimit are passed through unchanged as page number and page size;
        /// the service decides how pages are counted.
        /// </summary>
        public static Task<IEnumerable<ChatMessage>> LoadChatMessages(int chatId, int pageNumber, int messageLimit)
        {
            var client = WcfClient.Get();
            var tcs = new TaskCompletionSource<IEnumerable<ChatMessage>>();

            Task.Run(() =>
            {
                // The paged service call is used, so each call returns at most one page of
                // messages for the chat.
                client.LoadChatMessagesPagedCompleted += (s, e) =>
                {
                    if (e.Error == null)
                    {
                        // The page's Items are handed back as the service returned them, with no
                        // sorting or wrapping into view models.
                        tcs.SetResult(e.Result.Items);
                    }
                    else
                    {
                        tcs.SetException(e.Error);
                    }
                };

                client.LoadChatMessagesPagedAsync(new LoadChatMessagesPagedRequest
                {
                    AppId = App.I.Config.AppId,
                    ChatId = chatId,
                    PageNumber = pageNumber,
                    PageSize = messageLimit
                });
            });

            return tcs.Task;
        }

        /// <summary>
        /// Unlike PostMessage, the login id here comes from the accountId argument and is sent as
        /// LoginId, not read from local storage.
        /// </summary>
        public static Task<ChatMessage> LoadChatMessage(int chatId, int messageId, int accountId)
        {
            var client = WcfClient.Get();
            var tcs = new TaskCompletionSource<ChatMessage>();

            Task.Run(() =>
            {
                client.LoadChatMessageCompleted += (s, e) =>
                {
                    if (e.Error == null)
                    {
                        // Only the single message is taken from the reply; other fields of the
                        // result are dropped.
                        tcs.SetResult(e.Result.ChatMessage);
                    }
                    else
                    {
                        tcs.SetException(e.Error);
                    }
                };

                client.LoadChatMessageAsync(new LoadChatMessageRequest
                {
                    AppId = App.I.Config.AppId,
                    ChatId = chatId,
                    ChatMessageId = messageId,
                    LoginId = accountId
                });
            });

            return tcs.Task;
        }
        /// <summary>
        /// The task yields true on success; every failure faults it instead, so callers never
        /// receive false from this method.
        /// </summary>
        public static Task<bool> HideChatAsync(int chatId, int participantId)
        {
            var client = WcfClient.Get();
            var tcs = new TaskCompletionSource<bool>();

            Task.Run(() =>
            {
                client.HideChatForUserCompleted += (s, e) =>
                {
                    if (e.Error == null)
                    {
                        tcs.SetResult(true);
                    }
                    else
                    {
                        tcs.SetException(e.Error);
                    }
                };

                // participantId is sent as LoginId, so the chat is hidden for that participant's
                // login.
                client.HideChatForUserAsync(new HideChatForUserRequest
                {
                    AppId = App.I.Config.AppId,
                    ChatId = chatId,
                    LoginId = participantId
                });
            });

            return tcs.Task;
        }

        /// <summary>
        /// muteValue is sent as the Unmute field, so passing true asks the service to unmute.
        /// </summary>
        public static Task<bool> MuteChat(int chatId, int participantId, bool muteValue)
        {
            var client = WcfClient.Get();
            var tcs = new TaskCompletionSource<bool>();

            Task.Run(() =>
            {
                client.MuteChatCompleted += (s, e) =>
                {
                    if (e.Error == null)
                    {
                        tcs.SetResult(true);
                    }
                    else
                    {
                        tcs.SetException(e.Error);
                    }
                };

                // Example: MuteChat(5, 12, false) sends chat 5, login 12 and Unmute = false for
                // that login.
                client.MuteChatAsync(new MuteChatRequest
                {
                    AppId = App.I.Config.AppId,
                    ChatId = chatId,
                    LoginId = participantId,
                    Unmute = muteValue
                });
            });

            return tcs.Task;
        }
        /// <summary>
        /// Same contract as HideChatAsync: true on success, a faulted task on any service error.
        /// </summary>
        public static Task<bool> EditChatNameAsync(int chatId, int participantId, string groupChatName)
        {
            var client = WcfClient.Get();
            var tcs = new TaskCompletionSource<bool>();

            Task.Run(() =>
            {
                client.EditChatNameCompleted += (s, e) =>
                {
                    if (e.Error == null)
                    {
                        tcs.SetResult(true);
                    }
                    else
                    {
                        tcs.SetException(e.Error);
                    }
                };

                // The new name is sent as given; this method does not check for a null or empty
                // name.
                client.EditChatNameAsync(new EditChatNameRequest
                {
                    AppId = App.I.Config.AppId,
                    ChatId = chatId,
                    LoginId = participantId,
                    Name = groupChatName
                });
            });

            return tcs.Task;
        }
        /// <summary>
        /// The sender is always the locally stored login id, no matter which participant is shown
        /// in the chat.
        /// </summary>
        public static Task<bool> PostMessage(int chatId, string message, ConcurrentBag<ChatMessageAttachment> attachments)
        {
            var client = WcfClient.Get();
            var tcs = new TaskCompletionSource<bool>();

            Task.Run(() =>
            {
                // The sender id is captured here, before the request is built below.
                var accountId = App.LocalData.GetInt("singlelogin_clientid");

                client.SendChatMessageCompleted += (s, e) =>
                {
                    if (e.Error == null)
                    {
                        tcs.SetResult(true);
                    }
                    else
                    {
                        tcs.SetException(e.Error);
                    }
                };


                // The message carries only its text and the sender's login id; the chat is chosen
                // by ChatId on the request.
                var sendChatMessageRequest = new SendChatMessageRequest
                {
                    AppId = App.I.Config.AppId,
                    ChatId = chatId,
                    Message = new ChatMessage
                    {
                        Message = message,
                        Sender = new ChatParticipant
                        {
                            LoginId = accountId
                        }
                    },
                };

                // Attachments are set only when the bag holds items, so a null or empty bag leaves
                // the field unset rather than sending an empty array.
                if (attachments?.Count > 0)
                {
                    // ToArray takes a snapshot, so items added to the bag later are not sent.
                    sendChatMessageRequest.Message.Attachments = attachments.ToArray();
                }

                // The request goes out only after the attachment snapshot is taken, so the sent
                // array matches the bag at this moment.
                client.SendChatMessageAsync(sendChatMessageRequest);
            });

            return tcs.Task;
        }

        /// <summary>
        /// Deletion needs only the message id; no chat id or login id is sent with it.
        /// </summary>
        public static Task<bool> RemoveMessage(int messageId)
        {
            var client = WcfClient.Get();
            var tcs = new TaskCompletionSource<bool>();

            Task.Run(() =>
            {
                client.DeleteChatMessageCompleted += (s, e) =>
                {
                    // An error flag in the reply also counts as failure, giving false rather than
                    // an exception.
                    if (WcfClient.HasError(e.Error, handleResult: false) || e.Result.IsError)
                    {
                        // Here failure yields false instead of faulting the task, unlike the other
                        // message calls above.
                        tcs.SetResult(false);
                        return;
                    }

                    tcs.SetResult(true);
                };

                var req = new DeleteChatMessageRequest
                {
                    AppId = App.I.Config.AppId,
                    ChatMessageId = messageId
                };

                client.DeleteChatMessageAsync(req);
            });

            return tcs.Task;
        }

        /// <summary>
        /// participantsId is sent as given, and addedById is recorded as the one who added them.
        /// </summary>
        public static Task<bool> AddChatParticipantAsync(int chatId, int addedById, int[] participantsId)
        {
            var client = WcfClient.Get();
            var tcs = new TaskCompletionSource<bool>();

            Task.Run(() =>
            {
                // A reply counts as success only when there is no call error and its IsError flag
                // is false.
                client.AddChatParticipantsCompleted += (o, e) =>
               {
                   if (WcfClient.HasError(e.Error, handleResult: false) || e.Result.IsError)
                   {
                       tcs.SetResult(false);
                       return;
                   }

                   tcs.SetResult(true);
               };

                // Example: AddChatParticipantAsync(3, 10, new[] { 21, 22 }) asks to add logins 21
                // and 22 to chat 3, recorded as added by 10.
                var req = new AddChatParticipantsRequest()
                {
                    AppId = App.I.Config.AppId,
                    ChatId = chatId,
                    AddedBy = addedById,
                    Participants = participantsId
                };

                client.AddChatParticipantsAsync(req);
            });

            return tcs.Task;
        }

        /// <summary>
        /// Mirrors AddChatParticipantAsync: false on a call error or an IsError reply, true
        /// otherwise, and no exception in either case.
        /// </summary>
        public static Task<bool> DeleteChatParticipantAsync(int chatId, int removedById, int[] participantsId)
        {
            var client = WcfClient.Get();
            var tcs = new TaskCompletionSource<bool>();

            Task.Run(() =>
            {
                client.DeleteChatParticipantsCompleted += (o, e) =>
                {
                    if (WcfClient.HasError(e.Error, handleResult: false) || e.Result.IsError)
                    {
                        tcs.SetResult(false);
                        return;
                    }

                    tcs.SetResult(true);
                };

                // removedById is sent as DeletedBy, and the array is passed through unchanged,
                // with duplicates or emptiness left to the service.
                var req = new DeleteChatParticipantsRequest
                {
                    AppId = App.I.Config.AppId,
                    ChatId = chatId,
                    DeletedBy = removedById,
                    ParticipantIds = participantsId
                };

                client.DeleteChatParticipantsAsync(req);
            });

            return tcs.Task;
        }

        /// <summary>
        /// The chat contacts as one group: the teachers, and the other contacts as the parents of
        /// the child their subtitle names.
        /// </summary>
        public static Task<IEnumerable<ExtChatGroup>> LoadChatContacts()
        {
            var client = WcfClient.Get();
            var tcs = new TaskCompletionSource<IEnumerable<ExtChatGroup>>();

            Task.Run(() =>
            {
                client.GetChatContactsCompleted += (o, e) =>
                {
                    // A failed call yields an empty sequence instead of null or an exception, so
                    // callers can enumerate the result directly.
                    if (WcfClient.HasError(e.Error, handleResult: false))
                    {
                        tcs.SetResult(Enumerable.Empty<ExtChatGroup>());
                        return;
                    }

                    // The signed-in user is left out of the contacts, with the stored id read
                    // again for each contact, and Subtitle is copied into both Subtitle and
                    // SubTitle.
                    var contacts = e.Result.Contacts.Where(x => x.LoginId != App.LocalData.GetInt("singlelogin_clientid"))
                        .Select(x => new CheckedParticipant { DisplayName = x.DisplayName, LoginId = x.LoginId, UserAccountId = x.UserAccountId, IsTeacher = x.IsTeacher, ProfilePicture = x.ProfilePicture, ScreenName = x.ScreenName, Subtitle = x.Subtitle, SubTitle = x.Subtitle }).ToList();
                    tcs.SetResult(new[] { new ExtChatGroup
                    {
                        // Example: non-teacher contacts with subtitles A, A and B give two
                        // ChatChild entries, A with two parents and B with one; teachers go only
                        // into Teachers.
                        GroupName = App.I.Config.AppName,
                        Teachers = contacts.Where(x => x.IsTeacher).ToArray(),
                        Children = contacts.Where(x => !x.IsTeacher).GroupBy(x => x.Subtitle).Select(x => new ChatChild { DisplayName = x.Key, Parents = x.ToArray() }).ToArray()
                    } });
                };

                // Only the app id is sent; the service returns the full contact list and the
                // current user is filtered out locally.
                client.GetChatContactsAsync(new GetChatContactsRequest { AppId = App.I.Config.AppId });
            });

            return tcs.Task;
        }
    }
}
