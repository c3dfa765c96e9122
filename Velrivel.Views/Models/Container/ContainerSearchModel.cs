/*
 * Search shows a placeholder entry, then sends a container-app search to the service. The app list
 * from the completed call is filtered locally by name and location, and Items is replaced on the
 * main thread. If the app config names a filter setting, it is sent with the request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrivel.AppLogic;
using Velrivel.Core.PCL;
using Velrivel.Views.Helper;
using MobileCMSServiceReference;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Container
{
    /// <summary>
    /// Searches the container apps whose name or location holds the search text. While searching
    /// and when nothing is found, Items holds one entry with AppId -1, which the pages ignore.
    /// </summary>
    public class ContainerSearchModel : ContainerBaseModel
    {
        public ContainerSearchModel(INavigation navigation) : base(navigation)
        {
            Items = new List<ContainerItem>();
        }

        public void Search(string searchText)
        {
            IsLoading = true;
            SetItems(new List<ContainerItem> { new ContainerItem { Name = "Bezig met zoeken...", AppId = -1 } });

            // A null search text becomes empty, and Contains("") is true, so every returned app
            // matches.
            var search = (searchText ?? string.Empty).Trim().ToLower();
            var wcf = WcfClient.Get();
            // The handler is attached before the async call is started, so the completion event is
            // not missed.
            wcf.SearchForContainerAppsCompleted += (sender, e) =>
            {
                var items = new List<ContainerItem>();
                if (e.Error == null && e.Result?.AppList != null)
                {
                    // Name and location are joined with a space. Example: a name of "Gym" with a
                    // null location gives "gym ", which matches the search "gym". A search can
                    // also span both fields, as "a b" matches name "A" with location "B".
                    foreach (var app in e.Result.AppList.Where(x => ((x.Name ?? string.Empty) + " " + (x.Location ?? string.Empty)).ToLower().Contains(search)))
                    {
                        items.Add(new ContainerItem
                        {
                            AppId = app.AppId,
                            Name = app.Name,
                            Location = app.Location,
                            LoadIconsFromBlob = app.LoadIconsFromBlob,
                            Image = ImageSource.FromUri(new Uri(ContainerFileHelper.GetContainerFile(app, "app_icon@2x.png", app.LoadIconsFromBlob))),
                            FallbackImage = ImageSource.FromUri(new Uri(ContainerFileHelper.GetContainerFile(app.AppId, "app_icon@2x.png", false)))
                        });
                    }
                }

                if (items.Count < 1)
                    items.Add(new ContainerItem { Name = Translation["container_no_results"], AppId = -1 });

                // The completion event may fire off the UI thread.
                Device.BeginInvokeOnMainThread(() =>
                {
                    SetItems(items);
                    IsLoading = false;
                });
            };

            var request = new SearchForContainerAppsRequest();
            var filterSetting = DataHelper.GetAppConfigSetting("ContainerFilterOnSetting");
            if (!string.IsNullOrEmpty(filterSetting))
                request.Settings = new Dictionary<string, string>() { { filterSetting, "1" } };

            wcf.SearchForContainerAppsAsync(request);
        }

        private void SetItems(List<ContainerItem> items)
        {
            // The list itself does not notify, so it is replaced as a whole and the property
            // change is raised.
            Items = items;
            OnPropertyChanged(nameof(Items));
        }
    }
}
