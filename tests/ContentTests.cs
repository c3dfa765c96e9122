using System;
using Velrivel.AndroidStandIn;
using Velrivel.Core.PCL;
using Velrivel.Screen;
using Velrivel.Views.Base;

namespace VelrivelTests
{
    public class ContentTests
    {
        static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        public ContentTests()
        {
            AndroidHost.DataDirectory = Phone.NewFolder();
            UserData.PutInt("onboarding_done", 1);
            Phone.Start(AndroidHost.DataDirectory);
            Phone.WaitFor<BaseMenuPage>();
        }

        [Fact]
        public void TheNewsListShowsTheNewestFirstAndOpensAnItem()
        {
            Screen.Tap("Nieuws");
            Assert.True(Screen.WaitFor(() => Screen.Render().Contains("item: Welkom bij Velrivel"), Timeout), Screen.Render());
            string list = Screen.Render();
            Assert.True(list.IndexOf("Meld u aan voor pushberichten") < list.IndexOf("Nieuwe openingstijden"), list);
            var page = Screen.Current;

            Screen.Tap("Nieuwe openingstijden");

            Assert.True(Screen.WaitFor(() => Screen.Current != page && Screen.Render().Contains("zaterdag open van 9:00"), Timeout), Screen.Render());
            Assert.Contains(new DateTime(2025, 3, 10).ToString("d"), Screen.Render());
            Screen.Back();
            Assert.True(Screen.WaitFor(() => Screen.Current == page, Timeout), Screen.Render());
        }
    
        [Fact]
        public void EventsAreGroupedPerMonthAndACategoryNarrowsThem()
        {
            Screen.Tap("Agenda");
            Assert.True(Screen.WaitFor(() => Screen.Render().Contains("Hardlooptoernooi"), Timeout), Screen.Render());
            string list = Screen.Render();
            Assert.Contains("# " + new DateTime(2026, 10, 1).ToString("MMMMM yyyy") + "\n", list);
            Assert.Contains("# " + new DateTime(2026, 11, 1).ToString("MMMMM yyyy") + "\n", list);

            Screen.Tap("Filter");
            Assert.True(Screen.WaitFor(() => Screen.Render().Contains("Cultuur"), Timeout), Screen.Render());
            Screen.Tap("Cultuur");

            Assert.True(Screen.WaitFor(() => Screen.Render().Contains("Zomerconcert") && !Screen.Render().Contains("Hardlooptoernooi"), Timeout), Screen.Render());
        }
    }
}
