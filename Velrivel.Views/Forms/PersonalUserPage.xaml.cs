/*
 * Code-behind for the personal page: it binds a PersonalUserModel, fills the children list from
 * the shared UsersGroupsModel.I and hides parts of the page according to app settings. When the
 * shared student list is already loaded it is bound at once; otherwise account info is fetched
 * first, and the list is bound on the main thread when it arrives. Buttons open the picture pages,
 * start adding a child or log out. Logging out clears the stored single-login values and the
 * shared lists before returning to the main menu. OnAppearing shows the profile picture block only
 * when the HR inbox setting is on.
 */
using MobileCMSServiceReference;
using System;
using System.Text;
using Microsoft.Maui.Controls;
using Velrivel.Core.PCL;
using Velrivel.Views.Models.Content;

namespace Velrivel.Forms
{
	public partial class PersonalUserPage : CContentPage
	{

		PersonalUserModel model;

		public PersonalUserPage(MobileCMS_DTO.Objects.AppSection section) : base(section)
		{
			InitializeComponent ();

            ChangeImageButton.Source = ImageSource.FromResource("Velrivel.Forms.Resources.img.change.png");

            // Reads the flag the model sets after each child reply and resets it to false, so each
            // reply passes this check once.
            model = new PersonalUserModel(section, () =>
            {
                var dataAction = UserData.GetString("DataActionPersonalPage", "false");
                if(dataAction == "true")
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                    });
                    UserData.PutString("DataActionPersonalPage", "false");
                }
            });

			BindingContext = model;

			// Both paths call DeleteDuplicateStudents before binding the shared list.
			if (UsersGroupsModel.I.StudentsDataList != null)
			{
				UsersGroupsModel.I.DeleteDuplicateStudents();
				ChildrenListView.ItemsSource = UsersGroupsModel.I.StudentsDataList;
			}
			else
			{
				// Name and e-mail are copied into the model only on this path; when the list was
				// already loaded, the constructor's values stay.
				UsersGroupsModel.I.GetAccountInfo(() =>
				{
					Device.BeginInvokeOnMainThread(() =>
					{
						model.PersonName = UsersGroupsModel.I.AccountInfo.PersonName;
						model.PersonEmail = UsersGroupsModel.I.AccountInfo.PersonEmail;

                        UsersGroupsModel.I.DeleteDuplicateStudents();

						this.ChildrenListView.ItemsSource = UsersGroupsModel.I.StudentsDataList;
					});
				});
			}

            var appSettingsInvisibleArray = DependencyService.Get<IAppConfig>().GetAppConfig();
            // Find returns null when a key is absent, so a missing setting leaves the related
            // controls visible.
            var disableLoginRequest = appSettingsInvisibleArray.AppSettings.Find((x) => { return x.Key == "DisableLoginRequest"; });

            var pi = appSettingsInvisibleArray.AppSettings.Find((x) =>
            {
                return x.Key == "PersonalInboxForHR";
            });

            var piConsument = appSettingsInvisibleArray.AppSettings.Find((x) =>
            {
                return x.Key == "PersonalInboxForClients";
            });

            // Visibility is first set to true, so the settings can only hide controls.
            // DisableLoginRequest "1" hides the add-child button, and either inbox setting "1"
            // hides the children section.
            Device.BeginInvokeOnMainThread(() =>
            {
                this.AndroidLogout.IsVisible = true;
                this.AddChildButton.IsVisible = true;

                if (disableLoginRequest != null)
                    if (disableLoginRequest.Value == "1")
                    {
                        this.AddChildButton.IsVisible = false;
                    }

                if (pi != null)
                {
                    if (pi.Value == "1")
                    {
                        this.ChildrenStack.IsVisible = false;
                        this.ChildrenListView.IsVisible = false;
                    }
                }
                if (piConsument != null)
                {
                    if (piConsument.Value == "1")
                    {
                        this.ChildrenStack.IsVisible = false;
                        this.ChildrenListView.IsVisible = false;
                    }
                }
            });

            // Selection is cleared on tap and on select, so rows do not stay highlighted and the
            // same row can be tapped again.
            ChildrenListView.ItemTapped += (sender, e) =>
            {
                if (e == null)
                    return;
                ((ListView)sender).SelectedItem = null;
            };

            ChildrenListView.ItemSelected += (sender, e) =>
            {
                ChildrenListView.SelectedItem = null;
            };
        }

		private void ChangeProfilePictureButton_Clicked(object sender, EventArgs e)
		{
			this.Navigation.PushAsync (new AddProfilePicturePage ());
		}

		private void AllProfilePictureButton_Clicked(object sender, EventArgs e)
		{
			this.Navigation.PushAsync (new AllProfilePicturesPage (this.Section));
		}

		public void PersonalLogout(object sender, EventArgs e)
		{
			LogOut();
		}

		public void AddChild(object sender, EventArgs e)
		{
			Device.BeginInvokeOnMainThread(() =>
			{
				// The flag is stored before NewChildPage is pushed, both on the main thread.
				UserData.PutString("addchild", "true");
				this.Navigation.PushAsync(new NewChildPage(this.Section), true);
			});
		}

		public void LogOut()
		{
            // Resets the stored client id to 0 (the value PersonalUserModel.LoadAccountInfo reads)
            // and blanks the session key and user name.
            UserData.PutInt("singlelogin_clientid", 0);
            UserData.PutString("singlelogin_sessionkey", "");
            UserData.PutString("singlelogin_username", "");
            // Account fields are blanked and the lists cleared in place rather than set to null.
            // On the next visit, the constructor's StudentsDataList check then finds a non-null
            // empty list and binds it instead of fetching account info.
            if (UsersGroupsModel.I.AccountInfo != null)
            {
                UsersGroupsModel.I.AccountInfo.PersonEmail = "";
                UsersGroupsModel.I.AccountInfo.PersonName = "";
            }
            if (UsersGroupsModel.I.GroupsList != null)
                UsersGroupsModel.I.GroupsList.Clear();
            if (UsersGroupsModel.I.StudentsDataList != null)
                UsersGroupsModel.I.StudentsDataList.Clear();
            Helper.GoBackToMainMenu();
        }

        public async void OnImageClicked(object sender, EventArgs e)
        {
            await this.Navigation.PushAsync(new AddProfilePicturePage());
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Rereads the setting and the stored picture URL each time the page appears, so a URL
            // stored while another page was on top shows on return.
            var appSettingsInvisibleArray = DependencyService.Get<IAppConfig>().GetAppConfig();
            var personalprofilepicture = appSettingsInvisibleArray.AppSettings.Find((x) => { return x.Key == "PersonalInboxForHR"; });
            if (personalprofilepicture != null)
            {
                if (personalprofilepicture.Value == "1")
                {
                    this.HrImageStack.IsVisible = true;

                    // An empty stored URL falls back to the default icon; a non-empty value that
                    // is not an absolute URI makes the Uri constructor throw.
                    var picUrl = UserData.GetString("profilePictureUrl", "");
                    if (picUrl != "")
                    {
                        var uri = new Uri(picUrl);
                        this.profilePictureImage.Source = ImageSource.FromUri(uri);
                    }
                    else
                    {
                        var uri = new Uri("https://storage.example/appfiles/app_1501/File/user_icon.png");
                        this.profilePictureImage.Source = ImageSource.FromUri(uri);
                    }
                }
            }
        }
    }

}
