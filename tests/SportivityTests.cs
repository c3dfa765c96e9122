using System;
using System.Linq;
using Velrivel.Screen;
using Velrivel.Views.Base;
using Velrivel.Views.Models.Gym.Sportivity;
using Velrivel.Views.Pages.Gym.Sportivity;

namespace VelrivelTests
{
    /// <summary>
    /// Nothing in the app opens the Sportivity profile; it is opened on the section shown, as a page
    /// opens its next page with its section. The member's gym account (customer 7100) is linked, as
    /// the gym login leaves it.
    /// </summary>
    public class SportivityTests
    {
        static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        public SportivityTests()
        {
            Phone.NewPastOnboarding();
            Velrivel.AppLogic.Base.App.LocalData.SetInt(Velrivel.AppLogic.Base.LocalData.THIRDPARTY_CLIENTID, 7100);
            Phone.StartWithConfig(c => c);
            Phone.WaitFor<BaseMenuPage>();
            Phone.WaitToSee("item: Meer");
            Screen.Tap("Nieuws");
            Phone.WaitToSee("item: Welkom bij Velrivel");
        }

        static void Open(Func<BaseContentPage, Page> page) =>
            Screen.Invoke(() => Screen.Current.Navigation.PushAsync(page((BaseContentPage)Screen.Current)));

        static void Answer(string pending, string answer)
        {
            Assert.True(Screen.WaitFor(() => Screen.Pending == pending, Timeout), Screen.Pending + "\n" + Screen.Render());
            Screen.Answer(answer);
        }

        /// <summary>The date strip's day of this week (Monday first).</summary>
        static void TapDay(DayOfWeek day) =>
            Screen.Tap("tap: " + DateTime.Today.AddDays(((int)day + 6) % 7 - ((int)DateTime.Today.DayOfWeek + 6) % 7).ToString("dd") + " |");

        [Fact]
        public void TheScheduleListsTheLessonsOfADayAndALessonIsBookedCancelledOrFull()
        {
            Open(p => new GymProfileDetailPage(p.Section, new GymPersonalInfoModel(p.Section)));
            Phone.WaitFor<GymProfileDetailPage>();
            Screen.Tap("Rooster");
            Phone.WaitFor<GymLessonItemsPage>();
            Phone.WaitToSee("item: 09:00 - 10:00 | Bodypump | Sportcentrum Velrivel");

            TapDay(DayOfWeek.Monday);
            Phone.WaitToSee("item: 12:30 - 13:15 | Pilates");
            TapDay(DayOfWeek.Saturday);
            Phone.WaitToSee("item: 10:30 - 11:30 | Yoga");
            Assert.DoesNotContain("Pilates", Screen.Render());

            Screen.Tap("Yoga");
            Phone.WaitFor<GymLessonDetailPage>();
            Phone.WaitToSee("Yoga voor beginners en gevorderden");
            Screen.Tap("button \"Les reserveren\"");
            Answer("Bevestigen\nWilt u deze les reserveren?", "Ja");
            Answer("Gelukt\nUw reservering is gelukt. Wilt u de les in uw agenda zetten?", "Nee");
            Phone.WaitFor<GymLessonItemsPage>();

            Screen.Tap("Yoga");
            Phone.WaitToSee("U heeft deze les gereserveerd.");
            Screen.Tap("button \"Reservering annuleren\"");
            Answer("Bevestigen\nWilt u uw reservering voor deze les annuleren?", "Ja");
            Answer("Uw reservering is geannuleerd.", "OK");
            Phone.WaitFor<GymLessonItemsPage>();
            var kept = Phone.Received("BookSportivityLessonAndPresence");
            Assert.Equal(2, kept.Length);
            Assert.Single(kept, k => k.Contains("<LessonCancelled>true</LessonCancelled>"));

            Screen.Tap("Spinning");
            Phone.WaitToSee("Fietsen op muziek");
            Screen.Tap("button \"Les reserveren\"");
            Answer("Bevestigen\nWilt u deze les reserveren?", "Ja");
            Answer("De les is vol. U staat op de wachtlijst.", "OK");
        }
    }
}
