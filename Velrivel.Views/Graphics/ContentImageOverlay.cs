/*
 * Draws SVG border overlays onto SkiaSharp surfaces for content lists and detail pages. The draw
 * methods look up the section's border setting, whose value names an SVG. LoadOverlaySvg turns
 * that name into an embedded resource through GetSvgString, which also swaps app colours in for
 * the #appcolor placeholders. It then renders the picture onto a cleared canvas and returns its
 * height. Callers use that height to shift their layout, and 0 means nothing was drawn.
 */
using MobileCMS_DTO.Objects;
using SkiaSharp;
using SkiaSharp.Extended.Svg;
using System;
using System.IO;
using System.Reflection;
using System.Text;
using Microsoft.Maui.Controls;
using static Velrivel.AppLogic.Base.App;
using Velrivel.Views.Helper;

namespace Velrivel.Views.Graphics
{
    public class ContentImageOverlay
    {
        public ContentImageOverlay()
        {
        }
        public static void AddOverlayToDataTemplate(DataTemplate template, AppSection section)
        {
            ViewCell viewCell = template.CreateContent() as ViewCell;
            Grid grid = viewCell.View as Grid;
        }

        /// <summary>
        /// Returns 0 for a null section, a missing list border setting or an empty value; otherwise
        /// it returns the height of the drawn list SVG.
        /// </summary>
        public static float DrawListOverlay(SKSurface surface, SKImageInfo imageInfo, AppSection section)
        {
            if (section == null)
                return 0F;


            var setting = section.AppSettings.Find(x => x.Key.Equals(Velrivel.AppLogic.Base.Settings.ContentListBorderSetting));
            float popup = 0F;
            if (setting != null)
            {
                var svgFile = setting.Value;
                if (!String.IsNullOrEmpty(svgFile))
                    popup = LoadOverlaySvg(surface, imageInfo, svgFile);
            }

            return popup;
        }

        /// <summary>
        /// Works like DrawListOverlay but reads the detail border setting and expects a non-null
        /// section.
        /// </summary>
        public static float DrawOverlay(SKSurface surface, SKImageInfo imageInfo, AppSection section)
        {
            var setting = section.AppSettings.Find(x => x.Key.Equals(Velrivel.AppLogic.Base.Settings.ContentDetailBorderSetting));
            float popup = 0F;
            if (setting != null)
            {
                var svgFile = setting.Value;
                if (!String.IsNullOrEmpty(svgFile))
                    popup = LoadOverlaySvg(surface, imageInfo, svgFile, true);
            }

            return popup;
        }
        public static float LoadOverlaySvg(SKSurface surface, SKImageInfo imageInfo, string svgFile, bool isDetail = false)
        {
            // The SVG is set up with the surface's pixel size before its markup is loaded.
            var svg = new SKSvg(new SKSize(imageInfo.Width, imageInfo.Height));
            var svgString = GetSvgString(svgFile, false, isDetail);

            byte[] byteArray = Encoding.UTF8.GetBytes(svgString);
            MemoryStream stream = new MemoryStream(byteArray);

            svg.Load(stream);
            stream.Dispose();

            var canvas = surface.Canvas;
            SKPaint paint = new SKPaint();
            // Clearing to transparent first stops the previous paint from showing through on a
            // redraw.
            canvas.Clear(SKColors.Transparent);
            canvas.DrawPicture(svg.Picture, paint);
            paint.Dispose();

            // Callers treat this height as the space the overlay takes up in layout.
            return svg.CanvasSize.Height;
        }

        /// <summary>
        /// Builds the resource name from a prefix chosen by flag: detail wins over navigation, and
        /// list is the fallback. For example, "wave" with isDetail gives
        /// "Velrivel.Views.Images.svg.detail.wave.svg".
        /// </summary>
        public static string GetSvgString(string svgFile, bool isMenu = false, bool isDetail = false, bool isNav = false)
        {
            var assembly = typeof(ContentImageOverlay).GetTypeInfo().Assembly;

            if (isDetail)
                svgFile = "detail." + svgFile;
            else if (isNav)
                svgFile = "navigation." + svgFile;
            else
                svgFile = "list." + svgFile;

            string innerContent;
            string Title = "Velrivel.Views.Images.svg." + svgFile + ".svg";

            // GetManifestResourceStream yields null for an unknown name and StreamReader throws on
            // a null stream, so the name must match an embedded SVG.
            using (var stream = assembly.GetManifestResourceStream(Title))
            {
                StreamReader reader = new StreamReader(stream);
                innerContent = reader.ReadToEnd();

                Color actualColor = Velrivel.AppLogic.Base.App.Settings.Color1;

                if (isNav)
                {
                    actualColor = Velrivel.AppLogic.Base.App.Settings.NavigationBarColor;
                }

                // Order matters because the first replacement that runs removes every #appcolor1.
                // The later lines only take effect for navigation SVGs when the logic has no
                // NavigationBarColor value, and those SVGs get Settings.NavigationBarColor.
                if (isNav && !String.IsNullOrWhiteSpace(Velrivel.AppLogic.Base.App.Logic.GetValue("NavigationBarColor")))
                    innerContent = innerContent.Replace("#appcolor1", ColorHelper.HexConverter(Velrivel.AppLogic.Base.App.Logic.GetValue("NavigationBarColor")));
                else if (!isNav)
                    innerContent = innerContent.Replace("#appcolor1", Velrivel.AppLogic.Base.App.Settings.ColorHex1);

                innerContent = innerContent.Replace("#appcolor1", ColorHelper.HexConverter(actualColor));
                innerContent = innerContent.Replace("#appcolor1", Velrivel.AppLogic.Base.App.Settings.ColorHex1);

                innerContent = innerContent.Replace("#appcolor3", Velrivel.AppLogic.Base.App.Settings.ColorHex3);

                var appcolor4 = Velrivel.AppLogic.Base.App.Settings.ColorHex4;

                // Menu SVGs take the menu background colour for #appcolor4 in place of ColorHex4.
                if (isMenu)
                    appcolor4 = Velrivel.Views.Helper.ColorHelper.HexConverter(Velrivel.AppLogic.Base.App.Settings.MenuBackgroundColor);

                innerContent = innerContent.Replace("#appcolor4", appcolor4);

                return innerContent;
            }
        }
    }
}
