using System;
using Android.Content;
using Velrivel.AndroidStandIn;
using Velrivel.App.Droid;
using Velrivel.Core.PCL;
using Velrivel.Screen;
using Velrivel.Views.Base;

namespace VelrivelTests
{
    public class AndroidTests
    {
        static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        public AndroidTests()
        {
            AndroidHost.DataDirectory = Phone.NewFolder();
            UserData.PutInt("onboarding_done", 1);
        }

        static Intent Link(string url) => new Intent(Intent.ActionView, Android.Net.Uri.Parse(url));

        [Fact]
        public void AnAppLinkOpensTheSectionAndTheItemAndALinkForAnotherHostIsIgnored()
        {
            var activity = Screen.Invoke(() => ActivityHost.Launch<MainActivity>(Link("http://velrivel-demo/news?id=102")));
            Assert.True(Screen.WaitFor(() => Screen.Render().Contains("zaterdag open van 9:00"), Timeout), Screen.Render());
            Screen.Back();
            Phone.WaitFor<BaseMenuPage>();

            Screen.Invoke(() => activity.PerformNewIntent(Link("http://elders/agenda")));
            Screen.WaitIdle(TimeSpan.FromSeconds(2));
            Assert.IsAssignableFrom<BaseMenuPage>(Screen.Current);

            Screen.Invoke(() => activity.PerformNewIntent(Link("http://velrivel-demo/agenda")));
            Assert.True(Screen.WaitFor(() => Screen.Render().Contains("== < Agenda =="), Timeout), Screen.Render());
        }
    }
}
