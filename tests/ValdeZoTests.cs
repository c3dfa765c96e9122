using System;
using System.IO;
using System.Linq;
using Velrivel.Screen;
using Velrivel.Views.Models.FaceMap;
using Velrivel.Views.Pages.FaceMap;

namespace VelrivelTests
{
    /// <summary>
    /// Of the ValdeZo, face map, tour and QR scan screens only the face map has a place that opens it:
    /// a profile list section (PersonalInboxProfileList) shows the people, a person opens their profile.
    /// The demo gets such a section, "Smoelenboek" under "Meer", behind the members' login.
    /// </summary>
    public class ValdeZoTests
    {
        const string Berichten = "<AppSection>\n          <Id>berichten</Id>";
        const string Smoelenboek = "<AppSection><Id>smoelenboek</Id><AppId>1001</AppId><Name>Smoelenboek</Name>"
            + "<SectionType>PersonalInboxProfileList</SectionType><Hidden>true</Hidden><LoginRequired>true</LoginRequired></AppSection>";

        public ValdeZoTests()
        {
            Phone.NewPastOnboarding();
        }

        [Fact]
        public void TheFaceMapListsThePeopleAndOnesOwnProfileIsEditedAndSaved()
        {
            Func<string, string> withFaceMap = c => c.Replace(Berichten, Smoelenboek + Berichten)
                .Replace("<Key>MenuType</Key><Value>1</Value>", "<Key>MenuType</Key><Value>1</Value></KeyValue><KeyValue><Key>ProfileListEditEnabled</Key><Value>1</Value>");
            // The CMS has the section too, or the config the app loads online would take it away again.
            string served = Path.Combine(Phone.CmsFolder, "apps", "1001.xml"), demo = File.ReadAllText(served);
            File.WriteAllText(served, withFaceMap(demo));
            try
            {
                Phone.StartWithConfig(withFaceMap);
                Phone.OpenFromMore("Smoelenboek");
                LogInAndEditOwnProfile();
            }
            finally
            {
                File.WriteAllText(served, demo);
            }
        }

        static void LogInAndEditOwnProfile()
        {
            LoginTests.LogIn("lid@velrivel.example", "welkom01");
            Phone.WaitToSee("Mirjam Smit");
            Phone.WaitToSee("Jeroen Bakker");

            var list = (Velrivel.Views.Models.Content.ProfileListModel)Screen.Current.BindingContext;
            Screen.Invoke(() => list.SortSelection("bakker"));
            Assert.True(Screen.WaitFor(() => !Screen.Render().Contains("Mirjam Smit"), TimeSpan.FromSeconds(10)), Screen.Render());
            Screen.Invoke(() => list.SortSelection(""));

            Screen.Tap("Lotte de Vries");
            var profile = (FaceMapModel)Phone.WaitFor<FaceMapDetailPage>().BindingContext;
            Phone.WaitToSee("Docent groep 5");
            Assert.True(Screen.WaitFor(() => Screen.Invoke(() => profile.HasEditButton), TimeSpan.FromSeconds(10)));

            Screen.Invoke(() => profile.EditProfile.Execute(null));
            Screen.Invoke(() => profile.Biography = "Ik geef les aan groep 6.");
            Screen.Invoke(() => profile.SaveProfileCommand.Execute(null));
            Assert.True(Screen.WaitFor(() => Screen.Pending == "Opgeslagen\nUw wijzigingen zijn opgeslagen.", TimeSpan.FromSeconds(10)), Screen.Render());
            Screen.Answer("OK");
            Phone.WaitToSee("Ik geef les aan groep 6.");
            Screen.WaitIdle(TimeSpan.FromSeconds(3));
            Assert.Contains(Phone.Received("SaveProfile"), r => r.Contains("Ik geef les aan groep 6.") && r.Contains("5001"));
        }
    }
}
