/*
 * Page that binds its XAML to the passed-in model, hides the navigation bar, and asks the model to
 * load data each time the page appears.
 */
using Microsoft.Maui.Controls;
using Velrivel.Views.Models.Container.Style2;
using Microsoft.Maui.Controls.Xaml;



namespace Velrivel.Views.Pages.Container.Style2
{
    public partial class ContainerSearchResultPage : ContentPage
    {
        readonly ContainerSearchResultModel model;


        public ContainerSearchResultPage(ContainerSearchResultModel model)
        {
            InitializeComponent();
            this.model = model;
            NavigationPage.SetHasNavigationBar(this, false);

            BindingContext = model;
        }


        protected override void OnAppearing()
        {
            // This runs on every appearance, so returning to this page reloads the list.
            model.LoadData();
        }
    }
}
