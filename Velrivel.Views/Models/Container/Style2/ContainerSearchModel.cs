/*
 * View model for the search page. It exposes translated texts, a footer image and the button
 * colours, plus two commands. The search command pushes a result page built for the entered text.
 * The QR command pushes the scanner page. Both commands navigate through the base model's
 * Navigation.
 */
using Velrivel.Views.Pages.Container.Style2;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Velrivel.Views.Models.Container.Style2
{
    /// <summary>
    /// Search page of the second container style: a search text opens the result page, the QR
    /// button opens the scanner.
    /// </summary>
    public class ContainerSearchModel : ContainerBaseModel
    {
        public string Title => Translation["search_title"];
        public string Description => Translation["search_text_intro"];

        public ImageSource Footer { get; set; }

        public Color SearchButtonColor => Color3;
        public Color SearchButtonTextColor => Colors.White;
        public string SearchButtonText => Translation["lessons_search"];
        public string QRButtonText => Translation["scanner_qrcode"];

        public Command<string> SearchCommand { get; }
        public Command QRCommand { get; }

        public ContainerSearchModel() : base(null)
        {
            Footer = GetPng("footer.png");

            SearchCommand = new Command<string>(async text =>
            {
                // A null or empty text pushes nothing, so tapping search with an empty box does
                // nothing.
                if (string.IsNullOrEmpty(text))
                    return;
                await Navigation.PushAsync(new ContainerSearchResultPage(new ContainerSearchResultModel(Navigation, text)));
            });
            QRCommand = new Command(async () => await Navigation.PushAsync(new ContainerQRScanner()));
        }
    }
}
