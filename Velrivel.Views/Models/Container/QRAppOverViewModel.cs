/*
 * Reads the stored JSON list of container apps from local data and deserializes it. Each non-null
 * app becomes a ContainerItem with an icon and a fallback icon. LoadApps can be called again to
 * reload, and it raises a change for Apps each time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL.Serializer;
using Velrivel.Views.Helper;
using MobileCMSServiceReference;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Container
{
    /// <summary>
    /// The apps that were set up in the container, in their stored order (the last opened first).
    /// </summary>
    public class QRAppOverViewModel : ContainerBaseModel
    {
        public List<ContainerItem> Apps { get; private set; }

        public QRAppOverViewModel(INavigation navigation) : base(navigation)
        {
            LoadApps();
        }

        public void LoadApps()
        {
            // Starts empty, so a missing or empty stored value leaves the list empty.
            Apps = new List<ContainerItem>();

            var json = App.LocalData.GetStringWithoutPrefix("selected_container_apps", string.Empty);
            if (!string.IsNullOrEmpty(json))
            {
                var serializer = new ObjectSerializer(typeof(List<ContainerApp>));
                var containerApps = serializer.DeserializeObject<List<ContainerApp>>(json);
                if (containerApps != null)
                {
                    // Null entries are skipped and the stored order is kept.
                    Apps = containerApps.Where(x => x != null).Select(x => new ContainerItem
                    {
                        AppId = x.AppId,
                        Name = x.Name,
                        Location = x.Location,
                        LoadIconsFromBlob = x.LoadIconsFromBlob,
                        Image = ImageSource.FromUri(new Uri(ContainerFileHelper.GetContainerFile(x, "app_icon@2x.png", x.LoadIconsFromBlob))),
                        FallbackImage = ImageSource.FromUri(new Uri(ContainerFileHelper.GetContainerFile(x.AppId, "app_icon@2x.png", false)))
                    }).ToList();
                }
            }

            // Raised on every load, including an empty one.
            OnPropertyChanged(nameof(Apps));
        }
    }
}
