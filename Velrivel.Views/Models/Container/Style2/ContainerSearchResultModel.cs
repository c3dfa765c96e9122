/*
 * View model for the search result list. LoadData, and the refresh command that wraps it, run the
 * base Search with the text stored at construction. The base Items list is republished as
 * ContainerApps, and choosing an entry pushes the setup page for that app.
 */
using System.Collections.Generic;
using Velrivel.Views.Pages.Container.Style2;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Container.Style2
{
    /// <summary>
    /// The apps found for one search text; a chosen app opens the setup page.
    /// </summary>
    public class ContainerSearchResultModel : Container.ContainerSearchModel
    {
        private readonly string _searchText;

        public List<ContainerItem> ContainerApps => Items;

        public ContainerItem SelectedApp
        {
            // The getter always returns null, so the list keeps no selection and the same app can
            // be tapped again.
            get { return null; }
            set
            {
                // Null entries and entries with a negative AppId open nothing.
                if (value == null || value.AppId < 0)
                    return;
                OnPropertyChanged();
                Navigation.PushAsync(new ContainerSetupAppPage(value));
            }
        }

        public Command RefreshCommand { get; }

        public ContainerSearchResultModel(INavigation navigation, string searchText) : base(navigation)
        {
            _searchText = searchText;
            RefreshCommand = new Command(LoadData);
            // The base raises change under the name Items; this forwards each such change so
            // bindings to ContainerApps refresh too.
            PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(Items))
                    OnPropertyChanged(nameof(ContainerApps));
            };
        }

        public void LoadData()
        {
            Search(_searchText);
        }
    }
}
