/*
 * Shows the messages of one class board group, or of the whole section, and reports which ones
 * were read. LoadContent picks the template, adds a category filter for the group, and fills Items
 * newest first from the loader's callback. The view calls AddToQueue for each shown index, which
 * stores message ids. SendLastItems then moves the queue into the sent list and posts one read
 * receipt per id, awaiting each in turn. Both lists are shared across calls and guarded by a lock
 * on the queue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Velrivel.AppLogic;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Logic;
using Velrivel.Views.Objects;
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Content
{
    /// <summary>
    /// The messages of a class board group. Shown items are queued and sent as read receipts.
    /// </summary>
    public class ClassboardItemsModel : ContentItemsModel, IContentItemsModel
    {
        /// <summary>
        /// Ids waiting to be sent; read and cleared only under the lock on this list.
        /// </summary>
        private readonly List<int> _readQueue = new List<int>();
        /// <summary>
        /// Ids already taken for sending, so the same message is not queued twice during the
        /// model's life.
        /// </summary>
        private readonly List<int> _sent = new List<int>();

        /// <summary>
        /// The group whose messages are shown; null shows all messages of the section
        /// </summary>
        public ContentItem Group { get; private set; }

        public ClassboardItemsModel(AppSection section, ContentItem group = null) : base(section)
        {
            Group = group;
            if (group != null)
                NavTitle = group.Title;
        }

        public override void LoadContent()
        {
            IsLoading = true;

            if (ItemTemplate == null)
            {
                ItemTemplate = TemplateFactory.Get(Section, Resources);
                OnPropertyChanged(nameof(ItemTemplate));
            }

            List<MobileCMSServiceReference.GetContentItemsRequest.CategoryFilterData> filters = null;
            if (Group != null)
            {
                filters = new List<MobileCMSServiceReference.GetContentItemsRequest.CategoryFilterData>
                {
                    new MobileCMSServiceReference.GetContentItemsRequest.CategoryFilterData
                    {
                        // The group's DataId is passed as a string category of the
                        // PrikbordCategory type.
                        Categories = new[] { Group.DataId.ToString() },
                        ContentType = (int)MobileCMS_DTO.ContentType.PrikbordCategory
                    }
                };
            }

            ContentItemLoader.GetContentItems(filters, Section, delegate (IList list)
            {
                if ((list == null) || (list.Count == 0))
                {
                    SetNoData();
                }
                else
                {
                    // AllItems keeps the list as loaded; Items is then replaced by the sorted copy
                    // from SortData.
                    AllItems = (List<ContentItem>)list;
                    Items = AllItems;
                    SortData();
                    IsLoading = false;
                }
            });
        }

        public override void SortData()
        {
            if (Items == null)
                return;

            // Newest PublishDate comes first. ToList makes a new list, so AllItems keeps its
            // loaded order.
            Items = Items.OrderByDescending(x => x.PublishDate).ToList();
            OnPropertyChanged(nameof(Items));
        }

        public override void ItemSelected(object item)
        {
            OpenWebViewDetail(item, true);
        }

        /// <summary>
        /// Loads the messages again, e.g. after a message was added; with clearItems the old list
        /// is emptied first
        /// </summary>
        public Task Reinstate(bool clearItems)
        {
            // Clearing first makes the page drop the old messages before the reload finishes.
            if (clearItems)
            {
                Items = new List<ContentItem>();
                OnPropertyChanged(nameof(Items));
            }
            LoadContent();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Queues the item at the index as read
        /// </summary>
        public Task AddToQueue(int index)
        {
            // Out-of-range indexes, e.g. -1 or Items.Count, are ignored.
            if (Items == null || index < 0 || index >= Items.Count)
                return Task.CompletedTask;

            var item = Items[index];
            // Placeholder items and ids of zero or less are never queued.
            if (item.IsNoDataItem || item.DataId <= 0)
                return Task.CompletedTask;

            lock (_readQueue)
            {
                if (!_readQueue.Contains(item.DataId) && !_sent.Contains(item.DataId))
                    _readQueue.Add(item.DataId);
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Sends a read receipt for every queued item
        /// </summary>
        public async Task SendLastItems()
        {
            // Without a stored client id (0) nothing is sent and the queue stays as it is.
            int clientId = App.LocalData.GetInt(LocalData.SINGLELOGIN_CLIENTID);
            if (clientId == 0)
                return;

            List<int> queue;
            // The queue is copied, cleared and marked sent in one locked step, so an id added
            // meanwhile lands in either this batch or the next.
            lock (_readQueue)
            {
                queue = _readQueue.ToList();
                _readQueue.Clear();
                _sent.AddRange(queue);
            }

            // Receipts go out one at a time. A failed receipt is not queued again, because its id
            // is already in the sent list.
            foreach (var contentId in queue)
                await SendReadReceipt(contentId, clientId);
        }

        /// <summary>
        /// Wraps the event-based WCF call in a task that yields true only when there is no error
        /// and a non-null result.
        /// </summary>
        private Task<bool> SendReadReceipt(int contentId, int clientId)
        {
            var tcs = new TaskCompletionSource<bool>();
            var client = WcfClient.Get();
            client.SaveContentReadReceiptCompleted += (s, e) =>
            {
                tcs.TrySetResult(!WcfClient.HasError(e.Error) && !WcfClient.HasNullResult(e.Result));
            };
            client.SaveContentReadReceiptAsync(new SaveContentReadReceiptRequest
            {
                AppId = App.I.Config.AppId,
                ContentId = contentId,
                DeviceId = Velrivel.Views.Interfaces.Interface.DeviceInfo.DeviceId,
                UserAccountId = clientId
            });
            return tcs.Task;
        }
    }
}
