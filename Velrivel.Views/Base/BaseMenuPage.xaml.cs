/*
 * Sets up the root menu page. It loads the shared resource dictionary, then picks the system
 * navigation bar, a custom control template from its own resources, or no header at all, based on
 * an app setting and a stored local flag. It records the chosen template in the current menu
 * settings. Each time the page appears, it adds an Android settings button and binds the page to
 * its menu model.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Models;
using Velrivel.Models;
using Velrivel.Views.Helper;
using Microsoft.Maui.Controls;
using Velrivel.Views.Controls;
using Velrivel.Views.Interfaces;
using MobileCMS_DTO;
using System.Linq;
using Velrivel.Views.Logic;
using System;

namespace Velrivel.Views.Base
{
    public partial class BaseMenuPage : ContentPage
    {
        /// <summary>
        /// Must hold a MenuModel before the page appears, because OnAppearing casts it and writes
        /// to it.
        /// </summary>
        public IMenuModel _menuModel;

        /// <summary>Opens the section tile tapped in a menu's collection, which stays unselected.</summary>
        protected void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            object item = e.CurrentSelection.Count > 0 ? e.CurrentSelection[0] : null;
            if (item == null)
                return;

            ((SelectableItemsView)sender).SelectedItem = null;
            _menuModel.OnItemTapped(item);
        }

        public BaseMenuPage()
        {
            InitializeComponent();

            NavigationPage.SetBackButtonTitle(this, string.Empty);
            // Runs first because the template lookups below read from this.Resources; the debug
            // flag forces a fresh load instead of reusing the cached dictionary.
            LoadResources(DebugTester.I.UseDebugTester);
            var disableTopHeader = Velrivel.AppLogic.Base.App.Logic.GetBoolValue(Settings.MenuHideNavigationSetting);

            if (!disableTopHeader)
            {
                var extraMargin = 0;
                IsIPhoneX((obj) =>
                {
                    if (obj)
                    {
                        extraMargin = 100;
                    }
                });

                var controlTemplate = ControlTemplateFactory.Get(false,true);

                if (controlTemplate.HasDefaultNavigationBar)
                {
                    NavigationPage.SetHasNavigationBar(this, true);
                }
                else
                {
                    NavigationPage.SetHasNavigationBar(this, false);
                    this.ControlTemplate = (ControlTemplate)this.Resources["MenuNavigationControlTemplate1"];
                }
            }
            else
            {
                NavigationPage.SetHasNavigationBar(this, false);
                ControlTemplate = null;


                // Clears the template in the shared menu settings so code reading them sees no
                // header template.
                MenuFactory.CurrentMenuSettings.ControlTemplateSettings.ControlTemplateObject = null;
            }

            // Checked after the header branch, so when this flag is set its template replaces
            // whichever one was chosen above, even when the header is hidden.
            var value = App.LocalData.GetBool("SubMenuShowNavigationBar");

            if (value)
            {
                var controlTemplate = ControlTemplateFactory.Get(false);

                try
                {
                    this.ControlTemplate = (ControlTemplate)this.Resources[controlTemplate.ControlTemplate];

                }
                catch (Exception e)
                {

                }


                MenuFactory.CurrentMenuSettings.ControlTemplateSettings.ControlTemplateObject = this.ControlTemplate;
            }

        }

        /// <summary>
        /// Passes to the callback, on the main thread, whether the device model string equals
        /// "iPhoneX"; the answer arrives later, not before this method returns.
        /// </summary>
        private static void IsIPhoneX(Action<bool> result)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                var device = Interface.DeviceInfo.GetDeviceModel();

                result(device.Equals("iPhoneX"));
            });
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            var toolbarItems = this.ToolbarItems;

            // Keeps a second settings button from being added each time the page reappears.
            if (!toolbarItems.Any())
            {
                AddToolbarSettings();
            }

            var model = _menuModel as MenuModel;

            model.Resources = this.Resources;
            model.Navigation = this.Navigation;
            model.NavbarInitMaxSize = false;
            BindingContext = model;
        }

        private void AddToolbarSettings()
        { 
            if (Device.RuntimePlatform == "Android")
            {
                var toolbarItem = new ToolbarItem
                {
                    Text = string.Empty,
                    AutomationId = "btnSettings",
                    IconImageSource = "btn_settings.png",
                    Command = GoSettings
                };


                this.ToolbarItems.Add(toolbarItem);
            }
        }

        private void RemoveToolbarSettings()
        {
            if (Device.RuntimePlatform == "Android")
            {
                this.ToolbarItems.Clear();
            }
        }

        /// <summary>
        /// Builds a new Command on every read; the toolbar item keeps the instance it got when it
        /// was created. Running it pushes a settings page for a section named by the translated
        /// generic_settings text.
        /// </summary>
        public Command GoSettings
        {
            get
            {
                return new Command((obj) =>
                {
                    {
                        var menuModel = new MobileCMS_DTO.Objects.AppSection() { Name = TranslationDictionary.Translation["generic_settings"], SectionType = ContentType.ResultEntries };
                        Navigation.PushAsync(new SettingsPage(menuModel));
                    }
                });
            }
        }

        /// <summary>
        /// Keeps one dictionary in App.I.Resources: the first call, or a forced one, loads it and
        /// stores it on both the app and this page, and later calls share it.
        /// </summary>
        public void LoadResources(bool force = false)
        {
            if (App.I.Resources == null || force)
            {
                var resources = ResourceDictionaryLoader.LoadResources();

                App.I.Resources = this.Resources = resources;
            }
            else
            {
                Resources = App.I.Resources;
            }

        }



    }
}
