/*
 * Builds the container screen around a ContainerModel bound as its context, with a
 * ContainerResourceTemplateSelector choosing item templates for Pages and no navigation bar shown.
 * On each appearance it waits 750 ms, then fades fadeFrame to transparent over 500 ms. SetupApp
 * hands the app secret straight to the model.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Velrivel.Views.Models.Container.Style3;

namespace Velrivel.Views.Pages.Container.Style3
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContainerPage : ContentPage
    {
        private ContainerModel model;

        public ContainerPage()
        {
            InitializeComponent();
            BindingContext = model = new ContainerModel();
            Pages.ItemTemplate = new ContainerResourceTemplateSelector();
            NavigationPage.SetHasNavigationBar(this, false);
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await Task.Delay(750);
            // FadeTo animates only Opacity to 0, so the frame keeps its place in the layout.
            await fadeFrame.FadeTo(0, 500);
        }

        public void SetupApp(String appSecret)
        {
            model.SetupApp(appSecret);
        }
    }
}
