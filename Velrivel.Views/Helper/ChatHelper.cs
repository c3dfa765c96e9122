/*
 * Keeps a local record of chat read times as a JSON list of (chat id, time) tuples under one
 * local-data key, and marks chats as read on the server. A chat's local entry is removed only
 * after the server confirms the mark-as-read call. Local storage failures during removal are
 * swallowed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Velrivel.AppLogic;
using Velrivel.AppLogic.Base;
using MobileCMS_DTO;
using MobileCMSServiceReference;
using Newtonsoft.Json;

namespace Velrivel.Views.Helper
{
    public static class ChatHelper
    {
        private const string ReadChatSaveKey = "CHATS_READ_TIME";

        /// <summary>
        /// Returns an empty list when nothing is stored yet or the stored string is empty.
        /// </summary>
        private static List<(int, DateTime)> LoadReadChatsInternal()
        {
            var chats = App.LocalData.GetString(ReadChatSaveKey);

            var list = new List<(int, DateTime)>();
            if (!string.IsNullOrEmpty(chats))
            {
                list = JsonConvert.DeserializeObject<List<(int, DateTime)>>(chats);
            }

            return list;
        }

        /// <summary>
        /// Deletes the entry for chatId from the stored list and saves the list back. Any parse or
        /// storage exception is ignored.
        /// </summary>
        private static void RemoveInternalChat(int chatId)
        {
            try
            {
                var chats = App.LocalData.GetString(ReadChatSaveKey);

                var list = new List<(int, DateTime)>();
                if (string.IsNullOrEmpty(chats))
                    return;

                list = JsonConvert.DeserializeObject<List<(int, DateTime)>>(chats);
                // If no entry matches, FirstOrDefault on a value tuple yields (0, default
                // DateTime), so the Item1 > 0 check skips removal. As a result, ids of 0 or below
                // are never removed.
                var chat = list.Where(x=> x.Item1 == chatId).FirstOrDefault();
                if(chat.Item1 > 0)
                {
                    list.Remove(chat);
                }
                var json = JsonConvert.SerializeObject(list);
                App.LocalData.SetString(ReadChatSaveKey, json);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Resolves to false on a service error or a null result, and to true only after the local
        /// entry has also been removed. It never faults.
        /// </summary>
        public static Task<bool> MarkAsReadServer(int appId, int chatId, int loginId)
        {
            var wcf = WcfClient.Get();
            var request = new MarkChatAsReadRequest();
            request.AppId = appId;
            request.ChatId = chatId;
            request.LoginId = loginId;

            var tcs = new TaskCompletionSource<bool>();
            // The handler is subscribed and the call started on a thread-pool thread. The task
            // still completes from the event.
            Task.Run(() =>
            {
                wcf.MarkChatAsReadCompleted += (s, e) =>
                {
                    if (WcfClient.HasError(e.Error) || WcfClient.HasNullResult(e.Result))
                    {
                        tcs.SetResult(false);
                        return;
                    }

                    RemoveInternalChat(request.ChatId);
                    tcs.SetResult(true);
                };

                wcf.MarkChatAsReadAsync(request);
            });

            return tcs.Task;
        }
    }
}
