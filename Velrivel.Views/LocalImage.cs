/*
 * Icons of the app itself: the navigation icons (back, filter, settings ...) from the "icons" set
 * and the menu icons of the sections. A name "set_Icon" names an icon of an SVG icon set.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Views.Data.Loader;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Velrivel.Views
{
    public static class LocalImage
    {
        /// <summary>
        /// Navigation icon <paramref name="name"/> (back001, filter001, settings003 ...) in
        /// <paramref name="color"/>; <paramref name="isIcon"/> takes it from the icons set, else from
        /// the menu set. The suffix picks a variant of the icon.
        /// </summary>
        public static ImageSource GetSvgIcon(string name, Color color, bool isIcon, string suffix = "")
        {
            if (string.IsNullOrEmpty(name))
                return null;

            if (TrySplitSetName(name, out var set, out var icon))
                return ImageLoader.GetSvgImage(set, icon + suffix, color);

            return ImageLoader.GetSvgImage(isIcon ? "icons" : "menu", name + suffix, color);
        }

        /// <summary>
        /// Menu icon of a section. A highlighted icon (a section with a new push message) is drawn
        /// in the app colour, else in the text colour. Without <paramref name="isSvg"/> the name is an
        /// image file of the app, unless it names an icon of a set.
        /// </summary>
        public static ImageSource GetMenuIcon(string name, bool highlighted, bool isSvg = false)
        {
            if (string.IsNullOrEmpty(name))
                return null;

            var color = highlighted ? App.Settings.Color1 : App.Settings.Color6;

            if (TrySplitSetName(name, out var set, out var icon))
                return ImageLoader.GetSvgImage(set, icon, color);

            if (isSvg)
                return ImageLoader.GetSvgImage("menu", name, color);

            return ImageSource.FromFile(name);
        }

        static bool TrySplitSetName(string name, out string set, out string icon)
        {
            set = null;
            icon = null;

            var index = name.IndexOf('_');
            if (index <= 0 || index == name.Length - 1 || name.Contains('.'))
                return false;

            set = name.Substring(0, index);
            icon = name.Substring(index + 1);
            return true;
        }
    }
}
