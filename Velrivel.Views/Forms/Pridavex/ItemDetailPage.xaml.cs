/*
 * Shows one list item as HTML in a web view, built from a markup string chosen by the section's
 * design template. "team" shows the escaped image and title above the body. "videos" and "faq" put
 * the same inline stylesheet in front of the body. The string is wrapped in an HtmlWebViewSource
 * and bound through a WebViewModel. Any other template leaves the BindingContext unset, so nothing
 * is bound.
 */
using Velrivel.Forms.Galralin;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Forms.Pridavex 
{
    public partial class ItemDetailPage : ContentPage 
    {
        public ItemDetailPage (GalralinItem item, AppSection section) 
        {
            this.InitializeComponent ();

            // The comparison is ordinal and case-sensitive, so "Team" matches none of the three
            // branches.
            if (section.DesignTemplate == "team") 
            {
                var htmlSource = new HtmlWebViewSource ();

                // Image and Title go through HtmlEncode, but Body is joined in as-is, so any
                // markup in it renders.
                htmlSource.Html = "<img src=\"" + HtmlEncode(item.Image) + "\" style=\"max-width: 65%; margin: 0px auto 15px; border: 0px solid #555; display: block;\"><h1 style=\"font-family: Arial, Helvetica, sans-serif; color: rgb(227,23,23); font-size: 24px; display: block; margin-bottom: 10px; font-weight: bold;\">" + HtmlEncode(item.Title) + "</h1><p style=\"font-family: arial, helvetica, sans-serif; line-height: 1.4; color: rgb(80,80,80);\">" + item.Body + "</p>";

                var viewmodel = new WebViewModel();
                viewmodel.Html = htmlSource;
                BindingContext = viewmodel;
            }
            // The three checks are separate ifs rather than else-ifs, but the template values
            // differ, so at most one branch runs.
            if (section.DesignTemplate == "videos") 
            {
                var htmlSource = new HtmlWebViewSource ();

                htmlSource.Html = "<style type=\"text/css\">body {color: rgb(80,80,80); font-family: Arial, Helvetica, sans-serif;} iframe {max-width: 95% !important;}</style>" + item.Body;

                var viewmodel = new WebViewModel();
                viewmodel.Html = htmlSource;
                BindingContext = viewmodel;
            }
            if (section.DesignTemplate == "faq") 
            {
                var htmlSource = new HtmlWebViewSource ();

                htmlSource.Html = "<style type=\"text/css\">body {color: rgb(80,80,80); font-family: Arial, Helvetica, sans-serif;} iframe {max-width: 95% !important;}</style>" + item.Body;

                var viewmodel = new WebViewModel();
                viewmodel.Html = htmlSource;
                BindingContext = viewmodel;
            }
        }

        /// <summary>
        /// A null or empty value is returned unchanged. "&amp;" is replaced first so the entities
        /// added by later replacements are not escaped again. For example, "a&lt;b" becomes
        /// "a&amp;lt;b"; if "&amp;" were replaced last, it would become "a&amp;amp;lt;b".
        /// </summary>
        private static string HtmlEncode (string value)
        {
            if (string.IsNullOrEmpty (value))
            {
                return value;
            }
            return value.Replace ("&", "&amp;").Replace ("<", "&lt;").Replace (">", "&gt;").Replace ("\"", "&quot;").Replace ("'", "&#39;");
        }
    }
}
