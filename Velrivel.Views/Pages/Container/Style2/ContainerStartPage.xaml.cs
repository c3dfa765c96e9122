/*
 * Makes one model the binding context that feeds the page's text, colors, images and commands,
 * then hides the navigation bar.
 */
using Microsoft.Maui.Controls;
using Velrivel.Views.Models.Container.Style2;
using Microsoft.Maui.Controls.Xaml;


namespace Velrivel.Views.Pages.Container.Style2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContainerStartPage : ContentPage
    {
        ContainerStartModel model;

        public ContainerStartPage()
        {
            model = new ContainerStartModel();
            BindingContext = model;


            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            // Hands the model this page's INavigation instance.
            model.Navigation = Navigation;
        }
    }
}
