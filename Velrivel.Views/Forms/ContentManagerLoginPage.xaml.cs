/*
 * Login page for the content manager. Each time it appears, it resets several stored user values.
 * If a username and password are both stored, it prefills the bound model with them. The model
 * gets a callback that clears the entry fields, stores the logged-in flag and pushes the home page
 * for the same section.
 */
using System;
using MobileCMSServiceReference;
using MobileCMS_DTO;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using MobileCMS_DTO.Objects;
using Velrivel.Core.PCL;
using Velrivel.Forms.Views_ContentManager;

namespace Velrivel.Forms
{
    public partial class ContentManagerLoginPage : CContentPage
    {
        private ContentManagerLoginModel model;
        private MobileCMS_DTO.Objects.AppSection _section;
        public ContentManagerLoginPage (MobileCMS_DTO.Objects.AppSection section)
            : base(section)
        {
            InitializeComponent();
            // The section is kept so LoggedInAction can open the home page for this same section
            // after login.
            _section = section;

            // Bind model
            model = new ContentManagerLoginModel(section, new Action(LoggedInAction));
            BindingContext = model;

            // The login button starts enabled, and Entry_Completed runs the login command only
            // while this flag is set.
            model.enableLoginButon = true;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        protected override void OnAppearing()
        {
            // Dummy
            UserData.PutString("disabledsections", "");
            UserData.PutInt("availablegroup", 0);

            // Dummy ids
            UserData.PutInt("gallerygroupid", 0);
            UserData.PutInt("classboardgroupid", 0);
            // End dummy ids

            string auth = UserData.GetString("SUsername", "");
            string pass = UserData.GetString("SPass", "");

            // Prefill only when both stored values are non-empty; otherwise the model's fields
            // keep what they already hold.
            if (!string.IsNullOrEmpty(auth) && !string.IsNullOrEmpty(pass))
            {
                if (model != null)
                {
                    model.UserField = auth;
                    model.PasswordField = pass;
                }
            }

            base.OnAppearing();
        }

        /* User log in */
        private void LoggedInAction()
        {
            // Clearing the entries here leaves them empty if the user comes back to this page from
            // the home page.
            usernameField.Text = "";
            passwordField.Text = "";

            UserData.PutInt("loggedin", 1);
            Navigation.PushAsync(new ContentManagerHomePage(_section), true);
        }

        private async void OnHelpClicked(object sender, EventArgs e)
        {
            // The cancel text comes from the model's translation table under "pi_back". Only the
            // "Mail Support" choice returns true and opens the help page.
            bool action = await DisplayAlert("Hulp nodig?", "Heeft u hulp nodig met het inloggen, neem contact op met onze support", "Mail Support", model.Translation["pi_back"]);
            if (action == true)
            {
                Navigation.PushAsync(new ContentManagerHelpPage(), true);
            }
        }

        void Entry_Completed(object sender, EventArgs e)
        {
            var entry = sender as Entry;
            // Completing an empty entry does nothing. Otherwise focus moves to the first blank
            // field, username before password, and login runs only when both are filled. For
            // example, completing a filled username while the password is blank moves focus to the
            // password field.
            if (entry != null && string.IsNullOrWhiteSpace(entry.Text))
            {
                return;
            }
            else if (string.IsNullOrWhiteSpace(usernameField.Text))
            {
                usernameField.Focus();
            }
            else if (string.IsNullOrWhiteSpace(passwordField.Text))
            {
                passwordField.Focus();
            }
            else
            {
                if (model.enableLoginButon)
                    model.LogInCommand?.Execute(null);
            }
        }
    }
}
