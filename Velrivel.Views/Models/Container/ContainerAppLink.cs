/*
 * Handles incoming app-link data by leaving container mode, loading the app config and building
 * the first page, then hands the data to the ContainerPage found in that page's navigation stack
 * before showing it.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Views.Interfaces;
using Velrivel.Views.Pages.Container.Style3;
using System.Linq;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Container
{
    public class ContainerAppLink : IAppLinkHandler
    {
        public ContainerAppLink()
        {
            
        }

        public void DataReceived(string data)
        {
            App.Logic.IsContainer = false;
            var loader = new ConfigLoader();

            App.I.Config = loader.LoadAppConfig();

            var start = new StartLogic();
            var mainPage = start.GetFirstPage();

            mainPage.Navigation.NavigationStack.OfType<ContainerPage>().FirstOrDefault().SetupApp(data);
            Application.Current.MainPage = mainPage;
        }
    }
}
