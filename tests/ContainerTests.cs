using System;
using Velrivel.Screen;

namespace VelrivelTests
{
    public class ContainerTests
    {
        public ContainerTests()
        {
            Phone.NewPastOnboarding();
            // The stored config is a container's (IsContainer): the app switcher of other CMS apps.
            Phone.StartWithConfig(c => c.Replace("<Key>MenuType</Key><Value>1</Value>", "<Key>MenuType</Key><Value>1</Value></KeyValue><KeyValue><Key>IsContainer</Key><Value>1</Value>"));
            Phone.WaitToSee("button \"Ga verder\"");
            Screen.Tap("button \"Ga verder\"");
            Phone.WaitToSee("button \"Zoeken\"");
        }

        [Fact]
        public void AnEmptySearchStaysAndANameFindsTheAppsOfTheCms()
        {
            Screen.Tap("button \"Zoeken\"");
            Screen.WaitIdle(TimeSpan.FromSeconds(2));
            Assert.IsType<Velrivel.Views.Pages.Container.ContainerSearchStartPage>(Screen.Current);

            Screen.Type("entry \"\"", "verzekeringen");
            Phone.WaitToSee("item: Velrivel Verzekeringen");
            Assert.DoesNotContain("Velrivel Demo", Screen.Render());
        }

        [Fact]
        public void AnAppFromTheResultsIsAddedAndShowsItsOwnMenu()
        {
            Screen.Type("entry \"\"", "velrivel");
            Phone.WaitToSee("item: Velrivel Demo");
            Screen.Tap("Velrivel Verzekeringen");
            Phone.WaitToSee("button \"Ga verder\"");
            Screen.Tap("button \"Ga verder\"");
            Phone.WaitToSee("item: Mijn polissen");
            var added = new Velrivel.Core.PCL.Serializer.ObjectSerializer(typeof(System.Collections.Generic.List<MobileCMSServiceReference.ContainerApp>))
                .DeserializeObject<System.Collections.Generic.List<MobileCMSServiceReference.ContainerApp>>(Velrivel.AppLogic.Base.App.LocalData.GetStringWithoutPrefix("selected_container_apps", ""));
            Assert.Equal(1002, Assert.Single(added).AppId);
        }
    }
}
