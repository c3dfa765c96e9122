/*
 * Creates an AppSwitchModel for the app id given to the constructor and makes it the page's
 * binding context. It then calls the model's Load each time the page appears.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Velrivel.Views.Models.Container;

namespace Velrivel.Views.Pages.Container
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AppSwitchPage : ContentPage
    {
        public AppSwitchModel model { get; private set; }

        public AppSwitchPage(int appId)
        {
            InitializeComponent();
            model = new AppSwitchModel(appId);
            BindingContext = model;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Load runs on every appearance, not just the first, so returning to this page loads
            // the model again.
            model.Load();
        }
    }
}
