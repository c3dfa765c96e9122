/*
 * Tests the gym screens for a member whose client id is stored before the start: a week's lesson
 * schedule with booking, cancelling and a full lesson, and the entrance QR scanner. The
 * constructor stores the id, starts with the config unchanged and opens the news, so OpenOnSection
 * has a shown page with a section. Answer waits for a dialog with an exact text and answers it.
 * Frame builds PNG camera frames with ZXing and SkiaSharp. Results are checked in the rendered
 * screen and in the requests Phone recorded.
 */
using System;
using System.IO;
using System.Linq;
using Velrivel.Screen;
using Velrivel.Views.Base;
using Velrivel.Views.Models.Gym.Sportivity;
using Velrivel.Views.Pages.Gym.Sportivity;
using ZXing.Net.Mobile.Forms;

namespace VelrivelTests
{
    /// <summary>
    /// Nothing in the app opens the Sportivity profile or the page before the QR scanner; they are
    /// opened on the section shown, as a page opens its next page with its section. The member's gym
    /// account (customer 7100) is linked, as the gym login leaves it.
    /// </summary>
    public class SportivityTests
    {
        static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        public SportivityTests()
        {
            Phone.NewPastOnboarding();
            // Stored before StartWithConfig so the app finds it when it starts.
            Velrivel.AppLogic.Base.App.LocalData.SetInt(Velrivel.AppLogic.Base.LocalData.THIRDPARTY_CLIENTID, 7100);
            // The identity function serves the config text unchanged.
            Phone.StartWithConfig(c => c);
            Phone.OpenNews();
        }

        static void Answer(string pending, string answer)
        {
            // On timeout the message shows the dialog that is pending and the whole screen.
            Assert.True(Screen.WaitFor(() => Screen.Pending == pending, Timeout), Screen.Pending + "\n" + Screen.Render());
            Screen.Answer(answer);
        }

        /// <summary>The date strip's day of this week (Monday first).</summary>
        static void TapDay(DayOfWeek day) =>
            Screen.Tap("tap: " + DateTime.Today.AddDays(((int)day + 6) % 7 - ((int)DateTime.Today.DayOfWeek + 6) % 7).ToString("dd") + " |");

        [Fact]
        public void TheScheduleListsTheLessonsOfADayAndALessonIsBookedCancelledOrFull()
        {
            // The page is built on the section of the shown page.
            Phone.OpenOnSection(p => new GymProfileDetailPage(p.Section, new GymPersonalInfoModel(p.Section)));
            Phone.WaitFor<GymProfileDetailPage>();
            Screen.Tap("Rooster");
            Phone.WaitFor<GymLessonItemsPage>();
            Phone.WaitToSee("item: 09:00 - 10:00 | Bodypump | Sportcentrum Velrivel");
            // The date strip gives each day of the week a row of the same height.
            var days = Screen.Invoke(() =>
            {
                // The grid's GridDates layout holds the date strip.
                var dates = Screen.Current.FindByName<Velrivel.Views.Controls.GroupedListGrid>("groupedListGrid").GridDates;
                ((Microsoft.Maui.ICrossPlatformLayout)dates).CrossPlatformMeasure(100, 1000);
                ((Microsoft.Maui.ICrossPlatformLayout)dates).CrossPlatformArrange(new Microsoft.Maui.Graphics.Rect(0, 0, 100, 1000));
                // Measuring and arranging in a 100 by 1000 box first gives the children a Height;
                // before layout MAUI leaves it at -1.
                return new[] { ((Microsoft.Maui.Controls.View)dates.Children[1]).Height, ((Microsoft.Maui.Controls.View)dates.Children[7]).Height };
            });
            Assert.True(days[0] > 0, days[0].ToString());
            // The two heights must agree to three decimal places.
            Assert.Equal(days[0], days[1], 3);

            TapDay(DayOfWeek.Monday);
            Phone.WaitToSee("item: 12:30 - 13:15 | Pilates");
            // After the Saturday tap the Monday lesson is gone, so the list is replaced per day,
            // not added to.
            TapDay(DayOfWeek.Saturday);
            Phone.WaitToSee("item: 10:30 - 11:30 | Yoga");
            Assert.DoesNotContain("Pilates", Screen.Render());

            Screen.Tap("Yoga");
            Phone.WaitFor<GymLessonDetailPage>();
            Phone.WaitToSee("Yoga voor beginners en gevorderden");
            // One place of fifteen is taken: the lesson is not full.
            Assert.Contains("Deelnemers\n" + Velrivel.Views.Helper.TranslationDictionary.Translation["sportivity_lesson_empty"], Screen.Render());
            Screen.Tap("button \"Les reserveren\"");
            // Booking needs a confirmation, then the calendar offer is declined so the flow ends
            // on the list.
            Answer("Bevestigen\nWilt u deze les reserveren?", "Ja");
            Answer("Gelukt\nUw reservering is gelukt. Wilt u de les in uw agenda zetten?", "Nee");
            Phone.WaitFor<GymLessonItemsPage>();

            Screen.Tap("Yoga");
            Phone.WaitToSee("U heeft deze les gereserveerd.");
            Screen.Tap("button \"Reservering annuleren\"");
            Answer("Bevestigen\nWilt u uw reservering voor deze les annuleren?", "Ja");
            Answer("Uw reservering is geannuleerd.", "OK");
            Phone.WaitFor<GymLessonItemsPage>();
            // Booking and cancelling go through the same request, so two are recorded and only one
            // carries the cancel flag.
            var kept = Phone.Received("BookSportivityLessonAndPresence");
            Assert.Equal(2, kept.Length);
            Assert.Single(kept, k => k.Contains("<LessonCancelled>true</LessonCancelled>"));

            Screen.Tap("Spinning");
            Phone.WaitToSee("Fietsen op muziek");
            Screen.Tap("button \"Les reserveren\"");
            Answer("Bevestigen\nWilt u deze les reserveren?", "Ja");
            // Booking a full lesson ends on the waiting-list message instead of a success.
            Answer("De les is vol. U staat op de wachtlijst.", "OK");
        }

        /// <summary>A camera frame: the QR code of text, or (text null) a photo without one.</summary>
        static Stream Frame(string text)
        {
            // ZXing cannot encode null, so "-" stands in. The test on text below then paints every
            // cell white, giving a frame without a code.
            var code = new ZXing.QrCode.QRCodeWriter().encode(text ?? "-", ZXing.BarcodeFormat.QR_CODE, 200, 200);
            using (var image = new SkiaSharp.SKBitmap(code.Width, code.Height))
            {
                for (int x = 0; x < code.Width; x++)
                    for (int y = 0; y < code.Height; y++)
                        image.SetPixel(x, y, text != null && code[x, y] ? SkiaSharp.SKColors.Black : SkiaSharp.SKColors.White);
                // The bitmap is PNG-encoded at quality 100 and returned as a stream; the using
                // block disposes only the bitmap.
                return image.Encode(SkiaSharp.SKEncodedImageFormat.Png, 100).AsStream();
            }
        }

        [Fact]
        public void AnUnreadableImageLeavesTheScannerAskingAndAnEntranceCodeLetsTheMemberIn()
        {
            Phone.OpenOnSection(p => new GymPreQRScanPage(p.Section, new GymSportivityScanModel(p.Section)));
            Phone.WaitFor<GymPreQRScanPage>();
            Screen.Tap("button \"Scanner openen\"");
            var page = Phone.WaitFor<GymQRScanPage>();
            var camera = Screen.Invoke(() => page.GetVisualTreeDescendants().OfType<ZXingScannerView>().Single());

            // The blank frame gives the scanner no result.
            Assert.Null(Screen.Invoke(() => camera.Scan(Frame(null))));
            // After the app goes idle the same page is still shown with its hint, and no access
            // request was sent.
            Screen.WaitIdle(Timeout);
            Assert.Same(page, Screen.Current);
            Phone.WaitToSee("Scan de QR-code bij de ingang om binnen te komen.");
            Assert.Empty(Phone.Received("GetSportivityAccessByQR"));

            Screen.Invoke(() => camera.Scan(Frame("velrivel-sportcentrum-ingang")));
            Answer("Toegang verleend", "OK");
            Phone.WaitFor<GymPreQRScanPage>();
            // The scanned text is sent as the QRCode of exactly one access request.
            Assert.Contains("<QRCode>velrivel-sportcentrum-ingang</QRCode>", Assert.Single(Phone.Received("GetSportivityAccessByQR")));
        }
    }
}
