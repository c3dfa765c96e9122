using System;
using System.IO;
using System.Linq;
using Velrivel.AndroidStandIn;
using Velrivel.Core.PCL;

namespace VelrivelTests
{
    public class StartTests
    {
        public StartTests()
        {
            AndroidHost.DataDirectory = Path.Combine(Path.GetTempPath(), "velrivel-tests-" + Guid.NewGuid().ToString("N"));
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Velrivel.Core.Droid.AppConfigImplementation).TypeHandle);
        }

        [Fact]
        public void BundledConfigLoadsThroughThePlatformAppConfig()
        {
            var config = new ConfigLoader().LoadAppConfig();

            Assert.Equal("Velrivel Demo", config.AppName);
            Assert.Equal(new[] { "Nieuws", "Website", "Meer" }, config.AppSections.Select(s => s.Name));
            Assert.Equal(MobileCMS_DTO.ContentType.WebView, config.AppSections[1].SectionType);
        }

        [Fact]
        public void StoredUserValuesPersistInThePreferencesFile()
        {
            Assert.Equal(0, UserData.GetInt("onboarding_done", 0));
            UserData.PutInt("onboarding_done", 1);
            UserData.PutStringWithoutPrefix("deviceId", "abc");

            Assert.Equal(1, UserData.GetInt("onboarding_done", 0));
            Assert.Equal("abc", UserData.GetStringWithoutPrefix("deviceId", ""));
            string prefs = File.ReadAllText(Path.Combine(AndroidHost.DataDirectory, "shared_prefs", "UserData.xml"));
            Assert.Contains("1001_onboarding_done", prefs);
        }
    }
}
