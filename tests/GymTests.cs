using System;
using Velrivel.Screen;
using Velrivel.Views.Base;
using Velrivel.Views.Models.Content;
using Velrivel.Views.Pages.Detail.Gym;

namespace VelrivelTests
{
    /// <summary>
    /// Nothing in the app opens the BMI calculator (no section type or button leads there); it is
    /// opened on the section shown, as a page opens its next page with its section and its
    /// resources.
    /// </summary>
    public class GymTests
    {
        static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        public GymTests()
        {
            Phone.NewPastOnboarding();
            Phone.StartWithConfig(c => c);
            Phone.WaitFor<BaseMenuPage>();
            Phone.WaitToSee("item: Meer");
            Screen.Tap("Nieuws");
            Phone.WaitToSee("item: Welkom bij Velrivel");
        }

        static void Open(Func<BaseContentPage, Page> page) =>
            Screen.Invoke(() => Screen.Current.Navigation.PushAsync(page((BaseContentPage)Screen.Current)));

        [Fact]
        public void TheBmiComesFromWeightAndHeightWithItsClassAndAnEmptyFieldIsRefused()
        {
            Open(p => new BmiCalculatorPage(p.Section, new GymCalculateBmiModel(p.Resources)));
            Phone.WaitFor<BmiCalculatorPage>();

            Screen.Type("Gewicht", "72");
            Screen.Type("Lengte", "150");
            Screen.Tap("Bereken BMI");
            Phone.WaitToSee("32\n");
            Phone.WaitToSee("U heeft ernstig overgewicht.");

            Screen.Type("Lengte", "");
            Screen.Tap("Bereken BMI");
            Assert.True(Screen.WaitFor(() => Screen.Pending == "Ongeldige lengte\nVul uw lengte in centimeters in.", Timeout), Screen.Render());
            Screen.Answer("OK");
            Assert.DoesNotContain("overgewicht", Screen.Render());
        }
    }
}
