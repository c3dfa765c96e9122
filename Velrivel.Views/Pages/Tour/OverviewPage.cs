/*
 * Builds an overview screen in code with a single button, labelled with the translated scanner
 * text, whose command binds by name to the model's QRScannerCommand. The base page receives the
 * model's own section.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Tour;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Pages.Tour
{
    public partial class OverviewPage : BaseContentPage
    {
        public readonly OverviewModel overviewModel;

        public OverviewPage(OverviewModel model) : base(model.Section, model)
        {
            overviewModel = model;
            var scan = new Button { Text = model.Translation["qrcode_open_scanner"] };
            scan.SetBinding(Button.CommandProperty, nameof(OverviewModel.QRScannerCommand));
            Content = scan;
        }
    }
}
