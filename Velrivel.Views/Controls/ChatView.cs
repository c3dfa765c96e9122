/*
 * Chat control. Its messages are ChatMessage items: the text, the sender, the time sent and
 * whether the user sent it.
 */
using System;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Controls
{
    public class ChatView : ContentView
    {
        public class ChatMessage
        {
            public int Id { get; set; }
            public string Message { get; set; }
            public string SenderName { get; set; }
            public DateTime? SendTime { get; set; }
            public bool IsOwnMessage { get; set; }
        }
    }
}
