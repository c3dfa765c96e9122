/*
 * Tests the tour screens and the generic QR scanner, handing the scanner ZXing-made frames in
 * place of a camera. The constructor starts past onboarding with the config unchanged and opens
 * the news, whose section OpenOnSection passes to the page it builds. One test walks from the tour
 * list to its overview, scans a code and checks the stored discovered questions. The other scans
 * plain text, then an address, and checks which one opens a detail page.
 */
using System;
using System.IO;
using System.Linq;
using Velrivel.Screen;
using Velrivel.Views.Base;
using Velrivel.Views.Models.Generic;
using Velrivel.Views.Models.Tour;
using Velrivel.Views.Pages.Generic;
using Velrivel.Views.Pages.Tour;
using ZXing.Net.Mobile.Forms;

namespace VelrivelTests
{
    /// <summary>
    /// Nothing in the app opens the tour or the generic QR scan; they are opened on the section shown,
    /// as a page opens its next page with its section. The camera is played by handing the scanner an image.
    /// </summary>
    public class TourTests
    {
        public TourTests()
        {
            Phone.NewPastOnboarding();
            Phone.StartWithConfig(c => c);
            Phone.OpenNews();
        }

        /// <summary>A camera frame showing the QR code of text.</summary>
        static Stream Frame(string text)
        {
            // The code is encoded in a 200 by 200 matrix; set cells become black pixels on white
            // and the bitmap is returned as PNG.
            var code = new ZXing.QrCode.QRCodeWriter().encode(text, ZXing.BarcodeFormat.QR_CODE, 200, 200);
            using (var image = new SkiaSharp.SKBitmap(code.Width, code.Height))
            {
                for (int x = 0; x < code.Width; x++)
                    for (int y = 0; y < code.Height; y++)
                        image.SetPixel(x, y, code[x, y] ? SkiaSharp.SKColors.Black : SkiaSharp.SKColors.White);
                return image.Encode(SkiaSharp.SKEncodedImageFormat.Png, 100).AsStream();
            }
        }

        [Fact]
        public void TheToursComeFromTheParentComServerAndAScannedCodeUnlocksItsQuestion()
        {
            Phone.OpenOnSection(p => new SelectPage(new SelectModel(p.Section)));
            Phone.WaitToSee("item: Speurtocht door het park");
            Screen.Tap("Stadswandeling Velrivel");
            Phone.WaitFor<StartPage>();
            Screen.Tap("button \"Start\"");
            Phone.WaitFor<OverviewPage>();
            Screen.Tap("button \"Scanner openen\"");
            // The tour's scanner is a ZXingScannerPage, so the frame is handed to the page itself.
            var scanner = Phone.WaitFor<ZXingScannerPage>();
            Screen.Invoke(() => scanner.Scan(Frame("vraag-3")));
            Phone.WaitFor<OverviewPage>();
            // Tour "1" then has exactly the scanned code stored as discovered.
            Assert.Equal(new[] { "vraag-3" }, Velrivel.Views.Data.Loader.TourDataLoader.LoadDiscoveredQuestions("1"));
        }

        [Fact]
        public void AScannedAddressIsShownAndOtherTextIsPassedOver()
        {
            Phone.OpenOnSection(p => new QRScanPage(p.Section, new QRScanModel(p.Section)));
            var page = Phone.WaitFor<QRScanPage>();
            var camera = Screen.Invoke(() => page.GetVisualTreeDescendants().OfType<ZXingScannerView>().Single());

            Screen.Invoke(() => camera.Scan(Frame("Welkom bij Velrivel")));
            // After up to two seconds of idle the page is unchanged, so plain text opens nothing.
            Screen.WaitIdle(TimeSpan.FromSeconds(2));
            Assert.Same(page, Screen.Current);

            Screen.Invoke(() => camera.Scan(Frame("https://www.velrivel.example/rondleiding")));
            Phone.WaitFor<QRScanDetailPage>();
            Phone.WaitToSee("web: https://www.velrivel.example/rondleiding");
            Screen.Back();
            // Going back lists the earlier plain text as an item, even though it opened no page.
            Phone.WaitToSee("item: Welkom bij Velrivel");
        }
    }
}
