using System.Runtime.CompilerServices;
using Microsoft.Maui.Controls;
using MobileCMS_DTO.Helper;
using MobileCMS_DTO.ServiceCommands;
using static BusinessApps.Localization.Translation;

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
