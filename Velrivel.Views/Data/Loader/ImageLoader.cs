/*
 * Images from the embedded image sets of the resource assembly (Velrivel.Resources.<set>.<name>).
 * SVG icons are drawn in the colour asked for: the icon's own colour (currentColor, black or the
 * #appcolor1 placeholder) is replaced. An image that is not embedded gives null.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Helper;
using FFImageLoading.Svg.Forms;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Velrivel.Views.Data.Loader
{
    public static class ImageLoader
    {
        const string ResourcePrefix = "Velrivel.Resources.";

        static Assembly ResourceAssembly
        {
            get { return typeof(Velrivel.Resources.Image).GetTypeInfo().Assembly; }
        }

        /// <summary>
        /// SVG icon <paramref name="name"/> of icon set <paramref name="set"/> (argon, feather, ...),
        /// in <paramref name="color"/>, or in its own colours when no colour is given
        /// </summary>
        public static SvgImageSource GetSvgImage(string set, string name, Color color = null)
        {
            var svg = ReadResource(ResourcePrefix + set + "." + name + ".svg");
            if (svg == null)
                return null;

            Dictionary<string, string> replaceStringMap = null;
            if (color != null)
            {
                var hex = "#" + ColorHelper.HexConverter(color);
                replaceStringMap = new Dictionary<string, string>
                {
                    { "currentColor", hex },
                    { "#000000", hex },
                    { "#appcolor1", hex }
                };
            }

            return SvgImageSource.FromSvgString(svg, replaceStringMap);
        }

        /// <summary>
        /// SVG file of a container set (file with extension), in the app colours
        /// </summary>
        public static SvgImageSource GetContainerSvg(string set, string file)
        {
            var svg = ReadResource(ResourcePrefix + set + "." + file);
            if (svg == null)
                return null;

            var replaceStringMap = new Dictionary<string, string>
            {
                { "#appcolor1", "#" + ColorHelper.HexConverter(App.Settings.Color1) },
                { "#appcolor3", "#" + ColorHelper.HexConverter(App.Settings.Color3) }
            };

            return SvgImageSource.FromSvgString(svg, replaceStringMap);
        }

        /// <summary>
        /// PNG file of a set (file with extension)
        /// </summary>
        public static ImageSource GetPng(string set, string file)
        {
            var resource = ResourcePrefix + set + "." + file;
            if (ResourceAssembly.GetManifestResourceInfo(resource) == null)
                return null;

            return ImageSource.FromStream(() => ResourceAssembly.GetManifestResourceStream(resource));
        }

        /// <summary>
        /// PNG image of the ValdeZo set
        /// </summary>
        public static ImageSource GetValdeZoImage(string name)
        {
            return GetPng("valdezo", name + ".png");
        }

        static string ReadResource(string resource)
        {
            using (var stream = ResourceAssembly.GetManifestResourceStream(resource))
            {
                if (stream == null)
                    return null;

                using (var reader = new StreamReader(stream))
                    return reader.ReadToEnd();
            }
        }
    }
}
