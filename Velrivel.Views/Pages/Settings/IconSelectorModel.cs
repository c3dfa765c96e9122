/*
 * The icons the app can show on the home screen: its own and that of each app set up in the
 * container. A tapped icon is set through the platform's container logic; the app's own icon
 * resets it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL.Serializer;
using Velrivel.Models;
using Velrivel.Views.Interfaces;
using MobileCMSServiceReference;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views;

public class IconSelectorModel : BaseModel
{
    private List<IconItemModel> _icons;

    public IconSelectorModel(AppSection section)
    {
        Section = section;
    }

    public List<IconItemModel> Icons
    {
        get => _icons;
        set
        {
            _icons = value;
            OnPropertyChanged(nameof(Icons));
        }
    }

    /// <summary>
    /// A new Command is built on every read, and each one runs LoadIcons, which rebuilds the whole
    /// list.
    /// </summary>
    public ICommand AppearingCommand => new Command(LoadIcons);

    /// <summary>
    /// The app's own icon comes first, followed by one entry per saved container app. Entries with
    /// the app's own id are left out, so that icon isn't listed twice. With no saved string, only
    /// the own icon is offered.
    /// </summary>
    private void LoadIcons()
    {
        var icons = new List<IconItemModel>
        {
            new IconItemModel(App.I.Config.AppId, "Standaard app icon", ImageSource.FromFile("app_icon"), SelectIcon)
        };

        var savedApps = App.LocalData.GetStringWithoutPrefix("selected_container_apps", string.Empty);
        if (!string.IsNullOrEmpty(savedApps))
        {
            // A null result from deserialising is treated as an empty list.
            var apps = new ObjectSerializer(typeof(List<ContainerApp>)).DeserializeObject<List<ContainerApp>>(savedApps) ?? new List<ContainerApp>();
            icons.AddRange(apps.Where(x => x.AppId != App.I.Config.AppId)
                .Select(x => new IconItemModel(x.AppId, x.Name, Interface.ContainerLogic.GetIconFile(x.AppId), SelectIcon)));
        }

        // Assigning through the property raises the change notification the bound view needs.
        Icons = icons;
    }

    /// <summary>
    /// The app's own id resets the container icon instead of setting one. Any other id sets that
    /// app's icon with its name and a callback that does nothing.
    /// </summary>
    private void SelectIcon(IconItemModel icon)
    {
        if (icon.AppId == App.I.Config.AppId)
        {
            Interface.ContainerLogic.ResetContainerIcon();
            return;
        }

        Interface.ContainerLogic.SetContainerIcon(icon.AppId, icon.Name, () => { });
    }

    public class IconItemModel : BaseModel
    {
        public IconItemModel(int appId, string name, ImageSource image, System.Action<IconItemModel> select)
        {
            AppId = appId;
            Name = name;
            Image = image;
            // The command captures this item, so a tap hands the item itself to the selection
            // callback of the model that built it.
            Tapped = new Command(() => select(this));
        }

        public int AppId { get; }
        public string Name { get; }
        public ImageSource Image { get; }
        public ICommand Tapped { get; }
    }
}
