/*
 * Tests the lesson booking and FitCoins pages by adding both as hidden sections to the served and
 * the start config. A member is walked through the club choice, the day choice and the login.
 * Answer handles each alert by waiting for its exact text before replying. Bookings are checked
 * against the member's JSON file kept by the CMS replacement.
 */
using System;
using System.IO;
using Velrivel.Forms;
using Velrivel.Screen;

namespace VelrivelTests
{
    /// <summary>
    /// The demo has no DALTAVO lessons or FitCoins section; the tests add them under "Meer".
    /// </summary>
    public class DaltavoTests
    {
        static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        public DaltavoTests()
        {
            Phone.NewPastOnboarding();
        }

        /// <summary>
        /// An alert's title and message appear in Screen.Pending joined by a newline. The wait
        /// fails unless the whole text matches exactly.
        /// </summary>
        static void Answer(string alert, string answer)
        {
            Assert.True(Screen.WaitFor(() => Screen.Pending == alert, Timeout), Screen.Render());
            Screen.Answer(answer);
        }

        /// <summary>
        /// Inserts both sections before the closing ChildSections tag. The same transform is given
        /// to the served config and the start config.
        /// </summary>
        static string WithLessons(string config) => config.Replace("</ChildSections>",
            "<AppSection><Id>lessen</Id><AppId>1001</AppId><Name>Lessen</Name><SectionType>FitForFunPage1</SectionType><Hidden>true</Hidden></AppSection>"
            + "<AppSection><Id>fitcoins</Id><AppId>1001</AppId><Name>FitCoins</Name><SectionType>FitForFunPage3</SectionType><Hidden>true</Hidden></AppSection></ChildSections>");

        /// <summary>Opens the lessons of a day at the chosen club, logging the demo member in as the lessons ask.</summary>
        static void OpenLessonsLoggedIn(DateTime day)
        {
            Phone.OpenFromMore("Lessen");
            Phone.WaitFor<DALTAVOFilterPage>();
            Screen.Tap("button \"Kies een club\"");
            Phone.WaitToSee("item: Vestiging Centrum");
            Screen.Tap("item: Vestiging Centrum");
            Phone.WaitToSee("button \"Vestiging Centrum\"");
            // The date field takes the day in yyyy-MM-dd form.
            Screen.Type("date", day.ToString("yyyy-MM-dd"));
            Screen.Tap("button \"Verder\"");

            // After the club and day are chosen the login page comes. The lessons only appear once
            // the login alert is answered.
            Phone.WaitFor<DALTAVOLoginPage>();
            Screen.Type("entry \"Pasnummer\"", "200417");
            Screen.Type("entry \"Postcode\"", "1234 ab");
            Screen.Tap("button \"Inloggen\"");
            Answer("U bent ingelogd.", "Ok");
            Phone.WaitFor<DALTAVOLessonsPage>();
        }

        [Fact]
        public void AMemberSeesTheLessonsOfTheChosenDayAndRegistersForOneAndSignsOffAgain()
        {
            using (Phone.CmsServesConfig(WithLessons))
            {
                Phone.StartWithConfig(WithLessons);
                // Two days ahead keeps the chosen day in the future on any run.
                var day = DateTime.Today.AddDays(2);
                OpenLessonsLoggedIn(day);
                Phone.WaitToSee("item: Spinning 19:00 - 19:45");
                // The day heading is formatted inside Screen.Invoke, so it uses the culture of the
                // thread that formats the app's text.
                Assert.Contains(Screen.Invoke(() => day.ToString("dddd d MMMM")), Screen.Render());

                Screen.Tap("item: Spinning");
                Phone.WaitFor<DALTAVOLessonDetailPage>();
                Phone.WaitToSee("Spinningzaal");
                Screen.Tap("button \"Aanmelden\"");
                // Registration asks twice: first to confirm, then whether to add the lesson to the
                // calendar, which is declined.
                Answer("Aanmelden\nWilt u zich aanmelden voor deze les?", "Ja");
                Answer("Aanmelden\nU bent aangemeld voor deze les. Wilt u de les in uw agenda zetten?", "Nee");
                string kept = Path.Combine(Phone.CmsFolder, "daltavo", "members", "200417.json");
                // The booking is kept as the lesson id, a hyphen and the day as yyyyMMdd, so it
                // names this lesson on this day only.
                string schedule = "103-" + day.ToString("yyyyMMdd");
                Assert.Contains(schedule, File.ReadAllText(kept));

                // The lesson opened again finds the subscription and signs off.
                Screen.Back();
                Phone.WaitFor<DALTAVOLessonsPage>();
                Screen.Tap("item: Spinning");
                Phone.WaitFor<DALTAVOLessonDetailPage>();
                // Once the reopened page has found the subscription, it shows the free places and
                // swaps the register button for sign-off. Both changes are polled together.
                Assert.True(Screen.WaitFor(() => Screen.Render().Contains("Nog 5 plekken vrij") && !Screen.Render().Contains("button \"Aanmelden\""), Timeout), Screen.Render());
                Screen.Tap("button \"Afmelden\"");
                Answer("Afmelden\nU bent afgemeld voor deze les.", "OK");
                Phone.WaitToSee("button \"Aanmelden\"");
                Assert.DoesNotContain(schedule, File.ReadAllText(kept));
            }
        }

        [Fact]
        public void ALoggedInMemberSeesTheirFitCoins()
        {
            using (Phone.CmsServesConfig(WithLessons))
            {
                Phone.StartWithConfig(WithLessons);
                // The login through the lessons flow is what the FitCoins page relies on. Today's
                // date is enough, since no lesson is booked.
                OpenLessonsLoggedIn(DateTime.Today);
                Screen.Back();
                Screen.Back();
                Phone.WaitToSee("item: FitCoins");
                Screen.Tap("item: FitCoins");
                Phone.WaitFor<DALTAVOFitCoinsPage>();
                // The balance renders on its own line, followed by the FitCoins label.
                Phone.WaitToSee("\n135\nFitCoins");
            }
        }
    }
}
