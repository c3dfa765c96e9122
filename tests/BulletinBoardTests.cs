using System;
using System.IO;
using System.Linq;
using Velrivel.Screen;
using Velrivel.Views.Base;
using Velrivel.Views.Models.Content;
using Velrivel.Views.Pages.List;

namespace VelrivelTests
{
    /// <summary>
    /// The bulletin board (a Classboard section, "Prikbord" in the menu, behind the members' login)
    /// lists its groups and a group's posts. Its list takes posts (HasAddContent), but nothing in the
    /// app shows that or creates the post editor's model (AddPrikbordContentModel), and no page binds
    /// it: it is opened on the group's board, as a page opens its next page with its section.
    /// </summary>
    public class BulletinBoardTests
    {
        static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);
        const string Meer = "<AppSection>\n      <Id>more</Id>";
        const string Prikbord = "<AppSection><Id>prikbord</Id><AppId>1001</AppId><Name>Prikbord</Name>"
            + "<SectionType>Classboard</SectionType><LoginRequired>true</LoginRequired></AppSection>";

        [Fact]
        public void APostWithAPictureFromTheGalleryIsSentAndShownOnTheGroupsBoard()
        {
            Func<string, string> withBoard = c => c.Replace(Meer, Prikbord + Meer);
            using (Phone.CmsServesConfig(withBoard))
            {
                Phone.NewPastOnboarding();
                Phone.StartWithConfig(withBoard);
                Phone.WaitFor<BaseMenuPage>();
                Phone.LetTheStartSettle();
                Screen.Tap("Prikbord");
                LoginTests.LogIn("lid@velrivel.example", "welkom01");
                Phone.WaitToSee("item: Groep 5");
                Screen.Tap("Groep 5");
                var board = (ClassboardItemsModel)Phone.WaitFor<ContentCollectionPage>().BindingContext;
                Assert.True(board.HasAddContent);

                var post = Screen.Invoke(() => new AddPrikbordContentModel(board.Section, board.Group, null) { Navigation = Screen.Current.Navigation });
                Screen.Invoke(post.Initialize);
                Screen.Invoke(() => post.AddPictureCommand.Execute(null));
                Phone.PickPicture();
                Assert.True(Screen.WaitFor(() => Screen.Invoke(() => post.Photos.Count == 1 && post.Photos[0].Stream != null), Timeout));
                Screen.Invoke(() => post.UserPostMessage = "Wie heeft deze sleutels verloren?");
                Screen.Invoke(() => post.GoSendContent.Execute(null));

                Phone.WaitToSee("item: Groep 5");
                Screen.Tap("Groep 5");
                board = (ClassboardItemsModel)Phone.WaitFor<ContentCollectionPage>().BindingContext;
                Assert.True(Screen.WaitFor(() => Screen.Invoke(() => board.Items?.Any(i => i.Body == "Wie heeft deze sleutels verloren?") == true), Timeout), Screen.Render());
                Assert.Contains(Phone.Received("AddContentItem"), r => r.Contains("ContentType>2000113<"));
                Assert.True(File.Exists(Path.Combine(Phone.CmsFolder, "blobs", Screen.Invoke(() => post.Photos[0].FileName))));
            }
        }
    }
}
