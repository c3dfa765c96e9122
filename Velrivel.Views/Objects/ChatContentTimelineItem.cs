/*
 * Summarises unread chats for a timeline entry. It uses the singular text when the count is 1, and
 * otherwise the plural format with the count, so 0 or 3 give the plural form.
 */
using System.Collections.Generic;
using System.Linq;

namespace Velrivel.Views.Objects
{
    public class ChatContentTimelineItem : ContentItem
    {
        public IEnumerable<KeyValuePair<string, string>> UnreadChats { get; set; }

        /// <summary>
        /// Enumerates UnreadChats on every read, so it must be set first.
        /// </summary>
        public int Count { get { return UnreadChats.Count(); } }

        public string UnreadChatMessages
        {
            get
            {
                if (Count == 1)
                    return Translation["timelinechat_unread_message"];
                return string.Format(Translation["timelinechat_unread_messages"], Count);
            }
        }
    }
}
