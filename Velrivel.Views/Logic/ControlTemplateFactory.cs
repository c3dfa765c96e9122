/*
 * Builds the navigation bar layout for a page from app settings, platform and device model. The
 * style number starts at 0 on iOS and 1 on Android, and a NavigationStyle setting that parses as
 * an integer overrides it. Style 0 forces the system bar, and a menu page without
 * SubMenuShowNavigationBar gets the hidden style -1. The device margins are then added to each
 * style's base sizes. The result is the ControlTemplateSettings object that NavScrollLogic reads
 * while the page scrolls.
 */
using System;
using Velrivel.AppLogic.Base;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Logic
{
    public class ControlTemplateFactory
    {
        public static ControlTemplateSettings Get(bool initMinimized = false, bool isMenu = false)
        {
            var controlTemplateSettings = new ControlTemplateSettings();

            // Sets the starting value only; style 0 later forces it to true whatever this setting
            // says.
            var useSystemNavbar = App.Logic.GetBoolValue(Settings.UseSystemNavigationBarSetting);
            controlTemplateSettings.HasDefaultNavigationBar = useSystemNavbar; 

            var navStyle =  App.Logic.GetValue(Settings.NavigationStyleSetting, null);
            var navInt = 0;

            if (Device.RuntimePlatform == Device.Android)
            {
                navInt = 1;   
            }

            // A missing or empty style setting keeps the platform default chosen above.
            if (!string.IsNullOrEmpty(navStyle))
            {
                try
                {
                    navInt = Int32.Parse(navStyle);
                }
                catch (Exception ex)
                {
                    // A setting that does not parse as an integer falls back to the same platform
                    // default, so "abc" gives 0 on iOS and 1 on Android.
                    navInt = 0;
                    if (Device.RuntimePlatform == Device.Android)
                    {
                        navInt = 1;   
                    }
                }
            }
            
            
            // This check runs before the menu override below, so a menu page on style 0 keeps the
            // system bar while taking the -1 sizes.
            if (navInt == 0)
                controlTemplateSettings.HasDefaultNavigationBar = true;

            var subMenuShowNavigationBar = App.LocalData.GetBool("SubMenuShowNavigationBar");

            // A menu page switches to the -1 layout only when the SubMenuShowNavigationBar flag is
            // false.
            if (isMenu && !subMenuShowNavigationBar)
                navInt = -1;

            var addMargin = 0;
            var controlMargin = 0;
            var addContentInset = 0;
            var logoMargin = 0;
            // The check calls its callback straight away, so the margins are set before the
            // Android block and the switch read them. A match also sets App.Logic.IsiPhoneX, which
            // is never reset to false here.
            IsIPhoneX((result) =>
            {
                if (result)
                {
                    App.Logic.IsiPhoneX = true;
                    addMargin = 20;
                    controlMargin = 16;
                    logoMargin = 16;
                    addContentInset = 20;
                }
            });

            // Android overrides the device margins whatever the model check returned, with
            // negative control and logo offsets.
            if (Device.RuntimePlatform == Device.Android)
            {
                addContentInset = 0;
                controlMargin = -6;
                logoMargin = -12;
                addMargin = 0;
            }
            
            controlTemplateSettings.NavInt = navInt;
            switch (navInt)
            {
                // Worked example: on an iPhone X model this gives heights of 80 and a content
                // inset of 80. The logo inset uses controlMargin, not logoMargin, and no template
                // name is set.
                case -1:
                    //Hide nav
                    controlTemplateSettings.MinHeight = (60 + addMargin);
                    controlTemplateSettings.MaxHeight = (60 + addMargin);
                    controlTemplateSettings.ContentInset = (60 + addContentInset);
                    controlTemplateSettings.ControlInset = (25 + controlMargin);
                    controlTemplateSettings.LogoInset = (18 + controlMargin);
                    controlTemplateSettings.Opacity = 1;
                    controlTemplateSettings.NeverResize = true;
                    break;
                case 0: //Default
                    controlTemplateSettings.ControlTemplate = "";
                    controlTemplateSettings.HasDefaultNavigationBar = true;
                    break;
                // Worked example: on an iPhone X model this gives heights of 90, a control inset
                // of 40 and a logo inset of 34. On Android it gives heights of 70, a control inset
                // of 18 and a logo inset of 6, with opacity 1.
                case 1:
                    controlTemplateSettings.ControlTemplate = "NavigationControlTemplate1";
                    controlTemplateSettings.MinHeight = (70 + addMargin);
                    controlTemplateSettings.MaxHeight = (70 + addMargin);
                    controlTemplateSettings.ContentInset = (70 + addContentInset);
                    controlTemplateSettings.ControlInset = (24 + controlMargin);
                    controlTemplateSettings.LogoInset = (18 + logoMargin);
                    controlTemplateSettings.Opacity = 0.85;

                    if (Device.RuntimePlatform == Device.Android)
                    {
                        controlTemplateSettings.Opacity = 1;
                    }
                    
                    controlTemplateSettings.NeverResize = true;
                    break;
                case 2:
                    controlTemplateSettings.ControlTemplate = "NavigationControlTemplate2";
                    controlTemplateSettings.MinHeight = (80 + addMargin);
                    controlTemplateSettings.MaxHeight = (80 + addMargin);
                    controlTemplateSettings.ContentInset = (80 + addContentInset);
                    controlTemplateSettings.ControlInset = (34 + controlMargin);
                    controlTemplateSettings.LogoInset =  (18 + controlMargin);

                    float opacity = 0.8f;
                    // The NavigationOpacitySetting value is parsed with the invariant culture, so
                    // "0.6" gives 0.6 on every device locale. A non-numeric value makes
                    // float.Parse throw.
                    var val = App.Logic.GetValue(Settings.NavigationOpacitySetting, null);
                    if (!string.IsNullOrEmpty(val))
                    {
                        opacity = float.Parse(val, System.Globalization.CultureInfo.InvariantCulture);
                    }

                    controlTemplateSettings.Opacity = opacity;
                    controlTemplateSettings.AnimateOpacityUp = true;
                    break;
                case 3:
                    controlTemplateSettings.ControlTemplate = "NavigationControlTemplate3";
                    controlTemplateSettings.MinHeight =  (70 + addMargin);
                    controlTemplateSettings.MaxHeight =  (70 + addMargin);
                    controlTemplateSettings.ContentInset =  (70 + addContentInset);
                    controlTemplateSettings.NeverResize = true;
                    controlTemplateSettings.ControlInset = (24 + controlMargin);
                    controlTemplateSettings.LogoInset = (18 + controlMargin);
                    controlTemplateSettings.Opacity = 1;
                    break;
                case 4:
                    controlTemplateSettings.ControlTemplate = "NavigationControlTemplate4";
                    controlTemplateSettings.Opacity = 1;
                    controlTemplateSettings.MinHeight = (70 + addMargin);
                    controlTemplateSettings.AnimateOpacityDown = true;
                    // This content inset is fixed at 140 and takes no device margin.
                    controlTemplateSettings.ContentInset = 140;

                    
                    // Started minimized, the bar has equal min and max heights and no margin.
                    // Otherwise it starts at 150 plus the margin with an inset border and shrinks
                    // while scrolling.
                    if (initMinimized)
                    {
                        controlTemplateSettings.MaxHeight = (70 + addMargin);
                        controlTemplateSettings.BarMargin =  new Thickness(0);
                    }
                    else
                    {
                        controlTemplateSettings.MaxHeight =  (150 + addMargin);
                        controlTemplateSettings.BarMargin =  new Thickness(10, 20 + addMargin, 10, 10);
                    }
                    break;
                case 7:
                    controlTemplateSettings.ControlTemplate = "NavigationControlTemplate7";
                    controlTemplateSettings.MinHeight = (85 + addMargin);
                    controlTemplateSettings.MaxHeight =  (85 + addMargin);
                    controlTemplateSettings.ContentInset =(85 + addContentInset);
                    controlTemplateSettings.NeverResize = true;
                    controlTemplateSettings.ControlInset = (24 + controlMargin);
                    controlTemplateSettings.LogoInset = (18 + controlMargin);
                    controlTemplateSettings.Opacity = 1;
                    break;
                // Any other number, such as 5 or 6 from the setting, throws here.
                default:
                    throw new NotSupportedException("NavigationStyle " + navStyle + " wordt niet ondersteund");
            }

            return controlTemplateSettings;
        }

        private static void IsIPhoneX(Action<bool> result)
        {
            var str = Interfaces.Interface.DeviceInfo.GetDeviceModel();
            // Only these three exact, case-sensitive model strings count as a match.
            result((str.Equals("iPhoneX") || str.Equals("iPhoneXR") || str.Equals("iPhoneXSMax")));
        }
    }
}
