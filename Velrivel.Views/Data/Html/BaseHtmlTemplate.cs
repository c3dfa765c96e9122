using Velrivel.AppLogic.Base;
using Velrivel.Views.Helper;

namespace Velrivel.Views
{
    /// <summary>
    /// Html page around a content body, for the web views of the detail pages
    /// </summary>
    public static class BaseHtmlTemplate
    {
        /// <param name="css">style rules, see CSS.Get</param>
        /// <param name="body">html of the content</param>
        /// <param name="fontface">font family of the text</param>
        /// <param name="fontPercentage">font size in percent of the default</param>
        /// <param name="fontFaceDeclaration">@font-face rule of the font, empty when not needed</param>
        public static string GetBaseContentTemplate(string css, string body, string fontface, int fontPercentage, string fontFaceDeclaration)
        {
            return "<!DOCTYPE html><html><head>" +
                   "<meta charset=\"utf-8\" />" +
                   "<meta name=\"viewport\" content=\"width=device-width, initial-scale=1.0\" />" +
                   "<style>" + fontFaceDeclaration +
                   "body { font-family: " + fontface + "; font-size: " + fontPercentage + "%; }" +
                   css + "</style></head>" +
                   "<body>" + body + "</body></html>";
        }
    }

    /// <summary>
    /// Style rules of the html content, in the app colours
    /// </summary>
    public static class CSS
    {
        public static string Get(int fontPercentage)
        {
            string textColor = "#" + ColorHelper.HexConverter(App.Settings.Color6);
            string linkColor = "#" + ColorHelper.HexConverter(App.Settings.Color1);
            return "body { margin: 0; padding: 0; color: " + textColor + "; background-color: transparent; word-wrap: break-word; }" +
                   "p, li, td { font-size: " + fontPercentage + "%; line-height: 1.4; }" +
                   "a { color: " + linkColor + "; }" +
                   "img { max-width: 100%; height: auto; }";
        }
    }
}
