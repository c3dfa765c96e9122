/*
 * Content item carrying two ContentItems, a SelectedItem and a selection command, all plain
 * settable properties.
 */
using System.Runtime.CompilerServices;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Objects
{
    public class GroupedContentItem : ContentItem
    {
        public ContentItem Item1 { get; set; }
        public ContentItem Item2 { get; set; }
        public ContentItem SelectedItem { get; set; }

        public Command<ContentItem> ItemSelected { get; set; }
    }
}
