using System;
using Microsoft.Maui.Controls;

namespace Velrivel.CMSApi
{
    /// <summary>
    /// The activity's view of the shared pages: the page on top and its title bar.
    /// </summary>
    public class PCLActivity
    {
        private readonly Page page;

        private PCLActivity(Page page)
        {
            this.page = page;
        }

        private static Page TopPage
        {
            get
            {
                Page main = Application.Current.MainPage;
                return main.Navigation.NavigationStack.LastOrDefault() ?? main;
            }
        }

        public static PCLActivity CurrentPCLActivity => new PCLActivity(TopPage);

        public static PCLActivity CurrentTitlebar => CurrentPCLActivity;

        /// <summary>
        /// Puts a button with the title in the title bar of the page on top.
        /// </summary>
        public void ShowActionButton(string title, int iconResource, int position, Action onClick, int displaySeconds, bool showTitle)
        {
            page.ToolbarItems.Add(new ToolbarItem { Text = title, Command = new Command(onClick) });
        }

        public void PressBack()
        {
            page.Navigation.PopAsync();
        }
    }
}
