/*
 * Plain data holder for one message: text fields, two counters and a DateTime that is nullable, so
 * a message may carry no date.
 */
using System;

namespace Velrivel.Views.Objects
{
    public class MessageItem
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Text { get; set; }
        public string Type { get; set; }
        public string Category { get; set; }
        public string SectionId { get; set; }
        public int DisplayCount { get; set; }
        public int ListIndex { get; set; }
        public DateTime? DateTime { get; set; }
    }
}
