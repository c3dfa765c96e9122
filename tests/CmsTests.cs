using System;
using System.Net;
using System.Net.Sockets;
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
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int closedPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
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
