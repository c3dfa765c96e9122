/*
 * Plain data holder for one container app in a list: its ids, name, location, icon with a fallback
 * icon, and a command. It raises no change notifications, so edits made after binding do not show.
 */
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Container
{
    public class ContainerItem
    {
        public int AppId { get; set; }
        public int TestAppId { get; set; }
        public string Name { get; set; }
        public string Location { get; set; }
        public bool IsTestApp { get; set; }
        public bool LoadIconsFromBlob { get; set; }
        public object Object { get; set; }
        public ImageSource Image { get; set; }
        public ImageSource FallbackImage { get; set; }
        public ICommand Command { get; set; }
    }
}
