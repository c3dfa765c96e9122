/*
 * Checks the gym pages: the BMI calculator, the stopwatch, workouts with their exercises, and the
 * fitness dashboard after its login. The constructor starts the demo and opens its news. Each test
 * then builds its page from the news page's section and resources through Phone.OpenOnSection.
 * Stopwatch readings are taken from the rendered screen by StopwatchTime.
 */
using System;
using System.Text.RegularExpressions;
using Velrivel.Screen;
using Velrivel.Views;
using Velrivel.Views.Base;
using Velrivel.Views.Models.Content;
using Velrivel.Views.Models.Gym;
using Velrivel.Views.Pages.Detail.Gym;

namespace VelrivelTests
{
    /// <summary>
    /// Nothing in the app opens the BMI calculator, the stopwatch or the exercises (no section type
    /// or button leads there); they are opened on the section shown, as a page opens its next page
    /// with its section and its resources.
    /// </summary>
    public class GymTests
    {
        static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        public GymTests()
        {
            Phone.NewPastOnboarding();
            Phone.StartWithConfig(c => c);
            Phone.OpenNews();
        }

        /// <summary>
        /// Picks the first mm:ss.t time in the render, or an empty string if none shows.
        /// </summary>
        static string StopwatchTime() => Regex.Match(Screen.Render(), @"\d\d:\d\d\.\d").Value;

        [Fact]
        public void TheBmiComesFromWeightAndHeightWithItsClassAndAnEmptyFieldIsRefused()
        {
            Phone.OpenOnSection(p => new BmiCalculatorPage(p.Section, new GymCalculateBmiModel(p.Resources)));
            Phone.WaitFor<BmiCalculatorPage>();

            // 72 kg at 150 cm gives 72 / (1.5 × 1.5) = 32, shown on its own line together with the
            // class for that value.
            Screen.Type("Gewicht", "72");
            Screen.Type("Lengte", "150");
            Screen.Tap("Bereken BMI");
            Phone.WaitToSee("32\n");
            Phone.WaitToSee("U heeft ernstig overgewicht.");

            // With the height cleared, the calculation is refused with an alert and no result
            // class stays on screen.
            Screen.Type("Lengte", "");
            Screen.Tap("Bereken BMI");
            Assert.True(Screen.WaitFor(() => Screen.Pending == "Ongeldige lengte\nVul uw lengte in centimeters in.", Timeout), Screen.Render());
            Screen.Answer("OK");
            Assert.DoesNotContain("overgewicht", Screen.Render());
        }

        [Fact]
        public void TheStopwatchRunsStandsAndGoesBackToZero()
        {
            Phone.OpenOnSection(p => new StopwatchPage(p.Section, new GymStopwatchItemModel(p.Section)));
            Phone.WaitFor<StopwatchPage>();
            Assert.Equal("00:00.0", StopwatchTime());

            Screen.Tap("button \"Start\"");
            // Ordinal comparison works as time comparison because every field has a fixed width
            // and zero padding: "00:00.5" sorts before "00:01.2".
            Assert.True(Screen.WaitFor(() => string.CompareOrdinal(StopwatchTime(), "00:00.5") >= 0, Timeout), Screen.Render());

            Screen.Tap("button \"Pauze\"");
            string stood = StopwatchTime();
            // The reading must not move during half a second of pause.
            System.Threading.Thread.Sleep(500);
            Assert.Equal(stood, StopwatchTime());

            Screen.Tap("button \"Stop\"");
            // Stop goes back to zero at once, with no wait.
            Assert.Equal("00:00.0", StopwatchTime());
        }

        [Fact]
        public void AWorkoutListsItsExercisesAndAnExerciseShowsItsDetail()
        {
            Phone.OpenOnSection(p => new ContentListPage(p.Section, new GymWorkoutsGroupModel(p.Section, p.Resources)));
            Phone.WaitToSee("item: Buik en rug");
            Phone.WaitToSee("item: Kracht");

            Screen.Tap("Kracht");
            Phone.WaitToSee("item: Squat");
            Phone.WaitToSee("item: Push-up");

            Screen.Tap("Lunge");
            Phone.WaitFor<ExerciseItemDetailPage>();
            // The detail starts with the exercise name and its sets line, each ended by a newline.
            Phone.WaitToSee("Lunge\n3 x 10 per been\n");
            Phone.WaitToSee("Zet een grote stap naar voren");
        }

        [Fact]
        public void TheSecondDashboardKeepsThePageBeforeItsLoginThatPoppedItself()
        {
            // The news page, which must still be on the navigation stack after the dashboard is
            // filled.
            var news = Screen.Current;
            // The login page has popped itself and pushed the dashboard.
            Phone.OpenOnSection(p => new GymLifeFitnessPage(p.Section, new LifeFitnessModel(p.Section)));
            var dashboard = Phone.WaitFor<GymLifeFitnessPage>();

            // Fills the dashboard as a finished login would, with a name and a number.
            Screen.Invoke(() => dashboard.SetModel("Sanne", "420"));
            // Reads the navigation stack on the UI thread; the render serves as the failure
            // message.
            Assert.True(Screen.Invoke(() => System.Linq.Enumerable.Contains(dashboard.Navigation.NavigationStack, news)), Screen.Render());
        }
    }
}
