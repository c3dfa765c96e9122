using System;
using Velrivel.AndroidStandIn;
using Velrivel.Screen;
using Velrivel.Views.Base;

namespace VelrivelTests
{
    public class ContentManagerTests
    {
        static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        public ContentManagerTests()
        {
            Phone.NewPastOnboarding();
        }

        [Fact]
        public void AnEditorSignsInAndAddsANewsItemThatTheNewsListShows()
        {
            Phone.StartWithConfig(c => c);
            Phone.OpenFromMore("Beheer");
            Phone.WaitToSee("button \"Login\"");
            Screen.Type(1, "redactie@velrivel.example");
            Screen.Type(2, "beheer2025");
            Assert.True(Screen.WaitFor(() => Screen.Pending == "Inloggen mislukt\nGebruikersnaam / wachtwoord combinatie niet bekend", Timeout), Screen.Render());
            Screen.Answer("Ok");
            Screen.Type(2, "beheer2026");
            Phone.WaitToSee("item: Push");

            Screen.Tap("item: Nieuws");
            Phone.WaitToSee("item: Welkom bij Velrivel");
            Screen.Tap("button \"Toevoegen\"");
            Phone.WaitToSee("entry \"Titel\"");
            string title = "Open dag " + Guid.NewGuid().ToString("N").Substring(0, 8);
            Screen.Type("entry \"Titel\"", title);
            Screen.Type("editor", "Kom langs op zaterdag.");
            Screen.Tap("tap:");
            Assert.True(Screen.WaitFor(() => Screen.Pending != null, Timeout), Screen.Render());
            Screen.Answer("Selecteer foto bibliotheek");
            Phone.PickPicture();
            Phone.WaitToSee("button \"Toevoegen\"");
            Screen.Tap("button \"Toevoegen\"");
            Assert.True(Screen.WaitFor(() => Screen.Pending == "Bericht toegevoegd\nHet bericht is succesvol toegevoegd.", Timeout), Screen.Render());
            Screen.Answer("Ok");
            Assert.Single(System.IO.Directory.GetFiles(System.IO.Path.Combine(Phone.CmsFolder, "blobs")), f => new System.IO.FileInfo(f).LastWriteTimeUtc > DateTime.UtcNow.AddMinutes(-1));

            Phone.Start(AndroidHost.DataDirectory);
            Phone.WaitFor<BaseMenuPage>();
            Phone.WaitToSee("item: Nieuws");
            Screen.Tap("item: Nieuws");
            Phone.WaitToSee("item: " + title);
        }
    }
}
