/*
 * Builds the menu configuration for the app or for a submenu section. It reads the menu type
 * setting, lets a Link section override it through its own "MenuType" app setting, and turns the
 * number into the first menu page. Control template settings come from the
 * "SubMenuShowNavigationBar" local flag, which PageFactory's Link case sets to true only around
 * its call to Get. Every call replaces the static CurrentMenuSettings, so it holds the most
 * recently built configuration, whether that is the main menu or a submenu.
 */
using System;
using System.Collections.Generic;
using Microsoft.Maui.Controls;
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using Velrivel.Views.Pages.Menu;
using Velrivel.Forms;

namespace Velrivel.Views.Logic
{
    public class MenuFactory
    {
        /// <summary>
        /// Backing store for CurrentMenuSettings, shared by all callers; it stays null until Get or
        /// the setter assigns it.
        /// </summary>
        static MenuConfiguration configuration = null;
        
        public static MenuConfiguration Get(AppSection section = null)
        {
            MenuConfiguration menuConfig = new MenuConfiguration();

            string menuType = AppLogic.Base.App.Logic.GetValue(AppLogic.Base.Settings.MenuTypeSetting);
            
            // Only Link sections may override the global value. The key match is case-sensitive,
            // and when no entry matches, the global setting stays.
            if (section != null && section.SectionType == ContentType.Link)
            {
                // Overwrite menu type
                var menuTypeSetting = section.AppSettings.Find(obj => obj.Key.Equals("MenuType"));
                if (menuTypeSetting != null)
                    menuType = menuTypeSetting.Value;
            }
            
            int type = 1;
            // Any value that will not parse falls back to 1. A null or non-numeric string such as
            // "abc" throws and is caught, giving the horizontal grid, while "100" parses to the
            // list menu.
            try
            {
                type = int.Parse(menuType);
            }
            catch (Exception)
            {
                type = 1; // Default menu
            }

            // A true flag selects the template with isMenu false; a false flag selects the menu
            // template.
            var show_navigationbar = AppLogic.Base.App.LocalData.GetBool("SubMenuShowNavigationBar");
            if (!show_navigationbar)
                menuConfig.ControlTemplateSettings = ControlTemplateFactory.Get(false, isMenu:true);
            else menuConfig.ControlTemplateSettings = ControlTemplateFactory.Get(false, isMenu:false);
            // Assigned before the switch so CurrentMenuSettings already refers to this
            // configuration while the page constructors below run.
            CurrentMenuSettings = menuConfig;

            switch (type)
            {
                // Codes 1 and 10 both build GridMenu with 3. Type 0 and any code not listed throw
                // NotSupportedException, and the default message carries the raw setting string
                // rather than the parsed number.
                case 0: // TDMenu.Tab:
                    throw new NotSupportedException("Tab menu wordt nog niet ondersteund");
                case 1: // TDMenu.HorizontalGrid:
                    menuConfig.FirstPage = new GridMenu(section, 3);
                    break;
                case 2: // TDMenu.VerticalGrid:
                    menuConfig.FirstPage = new GridMenu(section, 2);
                    break;
                case 3: //TDMenu.SimpleHorizontalGrid:
                    menuConfig.FirstPage = new GridMenu(section, 1);
                    break;
                case 10: // TDMenu.Grid3:
                menuConfig.FirstPage = new GridMenu(section, 3);
                    break;
                case 100: // TDMenu.List:
                    menuConfig.FirstPage = new ListMenu(section);
                    break;
                case 200: // TDMenu.AnimatedList:
                    menuConfig.FirstPage = new AnimListMenu(section);
                    break;
                case 300: // TDMenu.HorizontalList:
                    menuConfig.FirstPage = new HorizontalMenu(section);
                    break;
                case 400: // TDMenu.BlockList
                    menuConfig.FirstPage = new BlockMenu(section);
                    break;
                case 800:
                    menuConfig.FirstPage = new TopMenu(section);
                    break;
                case 900: // TDMenu.Explode:
                    break;
                case 10000: // TDMenu.Explode:
                    // Type 10000 creates no page and uses its own fixed template settings instead
                    // of asking ControlTemplateFactory.
                    menuConfig.ControlTemplateSettings = new ControlTemplateSettings();
                    menuConfig.ControlTemplateSettings.ControlTemplate = "MenuControlTemplate1";
                    menuConfig.ControlTemplateSettings.MinHeight = 25;
                    menuConfig.ControlTemplateSettings.Opacity = 1;

                    CurrentMenuSettings = menuConfig;

                    break;

                default:
                    throw new NotSupportedException(string.Format("MenuStyle {0} wordt niet ondersteund", menuType));
            }

            // Every other type gets its template settings recomputed from the same flag, replacing
            // anything set before.
            if (type != 10000)
            {
                if (!show_navigationbar)
                    menuConfig.ControlTemplateSettings = ControlTemplateFactory.Get(false, isMenu: true);
                else menuConfig.ControlTemplateSettings = ControlTemplateFactory.Get(false, isMenu: false);
            }
            CurrentMenuSettings = menuConfig;

            return menuConfig;
        }
        public static MenuConfiguration CurrentMenuSettings
        {
            get { return configuration; }
            set { configuration = value; }
        }
    }
    
    /// <summary>
    /// Result of MenuFactory.Get: the first menu page, which types 900 and 10000 leave null, plus
    /// the control template settings.
    /// </summary>
    public class MenuConfiguration
    {
        public Page FirstPage { get; set; }

        public ControlTemplateSettings ControlTemplateSettings { get; set; }

        
    }
}
