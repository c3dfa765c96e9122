using System;
using Velrivel.AndroidStandIn;
using Velrivel.Core.PCL;
using Velrivel.Screen;
using Velrivel.Views.Base;

namespace VelrivelTests
{
    public class CmsTests
    {
        [Fact]
        public void WithTheCmsStoppedTheStartReachesTheMenuFromTheBundledConfig()
        {
            AndroidHost.DataDirectory = Phone.NewFolder();
            string running = Environment.GetEnvironmentVariable("VELRIVEL_CMS_URL");
            int closedPort = Phone.FreePort();
            Environment.SetEnvironmentVariable("VELRIVEL_CMS_URL", "http://127.0.0.1:" + closedPort + "/MobileCMSService.svc");
            try
            {
                UserData.PutInt("onboarding_done", 1);
                Phone.Start(AndroidHost.DataDirectory);

                Phone.WaitFor<BaseMenuPage>();
                Assert.Contains("Nieuws", Screen.Render());
            }
            finally
            {
                Environment.SetEnvironmentVariable("VELRIVEL_CMS_URL", running);
            }
        }
    }
}
