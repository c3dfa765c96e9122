/*
 * Builds the inbox's personal page from the shared UsersGroupsModel account data. Init first shows
 * the data already held, then requests fresh account info and shows it again on the main thread
 * when it arrives. The commands push the add-child page or the personal-information page. The
 * logout command asks for confirmation, then signs out, releases the shared account data and pops
 * to the root page.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Velrivel.Models;
using Velrivel.Views.Helper;
using Velrivel.Views.Pages.PersonalInbox;

using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Content
{
    /// <summary>
    /// The personal page of the inbox: the signed-in parent, the children linked to the account,
    /// adding a child and logging out.
    /// </summary>
    public class PersonalInboxPersonalModel : BaseModel
    {
        public ResourceDictionary Resources { get; set; }

        public string TitleLabel { get; set; }
        public string PersonName { get; set; }
        public string PersonEmail { get; set; }
        public string ChildrenTitle => Translation["pi_children"];

        /// <summary>
        /// Starts as an empty list so HasStudents can be read before any account is shown.
        /// </summary>
        public List<UsersGroupsModel.StudentObject> Students { get; set; } = new List<UsersGroupsModel.StudentObject>();
        public bool HasStudents => Students.Count > 0;

        public string AddChildText => Translation["pi_add_child"];
        public string PersonalInformationText => Translation["pi_personal_information"];
        public string LogoutText => Translation["pi_logout"];

        public Command AddChildCommand { get; }
        public Command PersonalInformationCommand { get; }
        public Command LogoutCommand { get; }

        public PersonalInboxPersonalModel(AppSection section)
        {
            Section = section;
            TitleLabel = section.Name;

            AddChildCommand = new Command(async () => await Navigation.PushAsync(new PersonalInboxNewChildPage(Section, new PersonalInboxAddChildModel(Section))));
            PersonalInformationCommand = new Command(async () => await Navigation.PushAsync(new PersonalInboxPersonalInformation(Section)));
            LogoutCommand = new Command(async () => await LogoutAsync());
        }

        /// <summary>
        /// Shows the account as known, and reloads it so a child added meanwhile shows too.
        /// </summary>
        public void Init()
        {
            ShowAccount();

            // The callback is moved to the main thread before it updates the bound properties. The
            // earlier ShowAccount call fills the page with the data already held until the fresh
            // data arrives.
            UsersGroupsModel.I.GetAccountInfo(() => Device.BeginInvokeOnMainThread(ShowAccount));
        }

        void ShowAccount()
        {
            var account = UsersGroupsModel.I.AccountInfo;

            PersonName = account != null ? account.PersonName : Translation["pi_error_data"];
            PersonEmail = account?.PersonEmail ?? string.Empty;
            // These are plain auto-properties, so each change is announced by hand below. That
            // includes HasStudents, which is derived from Students.
            Students = UsersGroupsModel.I.StudentsDataList ?? new List<UsersGroupsModel.StudentObject>();

            OnPropertyChanged(nameof(PersonName));
            OnPropertyChanged(nameof(PersonEmail));
            OnPropertyChanged(nameof(Students));
            OnPropertyChanged(nameof(HasStudents));
        }

        async Task LogoutAsync()
        {
            // Declining the confirmation leaves the session untouched.
            if (!await Application.Current.MainPage.DisplayAlert(LogoutText, Translation["onboarding_login_logoff_description"], Translation["generic_yes"], Translation["generic_no"]))
                return;

            // Ends the single-login session and clears the shared account data, both before
            // returning to the root page.
            LoginHelper.DoSingleLoginLogout();
            UsersGroupsModel.I.Release();

            await Navigation.PopToRootAsync();
        }
    }
}
