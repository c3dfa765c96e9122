/*
 * Navigation container that styles itself from App.Settings when built and can push a settings
 * page onto its own stack. Android additionally gets the bar text color. GoSettings carries the
 * settings navigation. It is used by the Android toolbar button that LoadAndroidToolBar adds.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Velrivel.AppLogic;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Helper;
using MobileCMS_DTO.Objects;
using Newtonsoft.Json;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Pages.Base
{
    public class BaseNavigationPage : NavigationPage
    {
        public BaseNavigationPage(Page rootPage) : base(rootPage)
        {
            BackgroundColor = App.Settings.Color3;
            BarBackgroundColor = App.Settings.NavigationBarColor;

            // Other platforms keep the default bar text color.
            if (Device.RuntimePlatform == Device.Android)
                BarTextColor = App.Settings.NavigationBarTextColor;
        }

        /// <summary>
        /// Adds the settings button to the application's main page toolbar, not this page's, when
        /// the root is a menu page; for any other root it empties this page's toolbar instead.
        /// </summary>
        private void LoadAndroidToolBar()
        {
            if (Device.RuntimePlatform == Device.Android)
            {
                if (RootPage is Views.Base.BaseMenuPage)
                {

                    var items = Microsoft.Maui.Controls.Application.Current.MainPage.ToolbarItems;
                    items.Add(new ToolbarItem
                    {
                        Text = string.Empty,
                        AutomationId = "btnSettings",
                        IconImageSource = "btn_settings.png",
                        Command = GoSettings
                    });
                }
                else
                {
                    ToolbarItems.Clear();
                }
            }
        }

        /// <summary>
        /// Returns null when the image source has no stream delegate; otherwise the token is handed
        /// to that delegate.
        /// </summary>
        private static async Task<System.IO.Stream> GetStreamFromImageSourceAsync(StreamImageSource imageSource, CancellationToken cancellationToken = default(CancellationToken))
        {
            if (imageSource.Stream != null)
            {
                return await imageSource.Stream(cancellationToken);
            }

            return null;
        }

        /// <summary>
        /// Each read builds a new Command whose action creates an AppSection titled with the
        /// "generic_settings" translation and typed AppLogic, then pushes SettingsPage with it.
        /// </summary>
        public Command GoSettings
        {
            get
            {
                return new Command((obj) =>
                {
                    AppSection section = new AppSection()
                    {
                        Name = TranslationDictionary.Translation["generic_settings"],
                        SectionType = MobileCMS_DTO.ContentType.AppLogic
                    };

                    Navigation.PushAsync(new SettingsPage(section));
                });
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }
    }
}
