/*
 * Lists the apps that match a search term and routes a tapped app onward. The constructor binds a
 * ContainerSearchModel and starts the search. On iOS, if the app's icon is missing, a tap sets the
 * icon and goes straight to setup; in every other case it goes to icon selection.
 */
using Velrivel.Views.Helper;
using Velrivel.Views.Interfaces;
using Velrivel.Views.Models.Container;
using Velrivel.Views.Pages.Container;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Container
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContainerSearchResultPage : ContentPage
    {
        public ContainerSearchResultPage(string searchText)
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);            
            var m = new ContainerSearchModel(Navigation);
            BindingContext = m;
            Resources = new ContainerResources();
            // The search starts after binding, so whatever the model fills in shows through the
            // bound list.
            m.Search(searchText);
        }

        #pragma warning disable S1172 // Unused method parameters should be removed
        /// <summary>
        /// Clears the list selection first, so the same row can be tapped again. An item with a
        /// negative AppId (for example -1) is ignored.
        /// </summary>
        void OnItemTapped(object sender, ItemTappedEventArgs e)
        #pragma warning restore S1172 // Unused method parameters should be removed
        {   
            ((ListView) sender).SelectedItem = null;
            var app = e.Item as ContainerItem;
            if (app.AppId < 0) return;
            if (Device.RuntimePlatform == "iOS")
            {
                // On iOS, an existing icon leads to icon selection. Otherwise the default
                // "app_icon" image is set, and setup opens from the SetContainerIcon callback.
                if (Interface.ContainerLogic.CheckIfIconExist(app.AppId))
                    Navigation.PushAsync(new ContainerIconSelectPage(app));
                else
                {
                    app.Image = ImageSource.FromFile("app_icon");
                    Interface.ContainerLogic.SetContainerIcon(app.AppId, () => { Navigation.PushAsync(new ContainerSetupAppPage(app)); });
                }
            }
            else
            {
                // Other platforms always go to icon selection, whatever the icon state.
                Navigation.PushAsync(new ContainerIconSelectPage(app));
            }
        }
    }
}
