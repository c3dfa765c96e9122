/*
 * Login screen that keeps its session marker in UserData under "pridavex_session". On appearing, a
 * marker of "session_expired" shows an alert, clears the marker and returns to the main menu; the
 * alert isn't awaited, so that return starts at once. Cancel clears the marker too, and the back
 * button goes to the main menu and returns true so the default back handling does not run. A login
 * tap needs both fields filled, then disables the button and shows a loading caption.
 */
using System;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Velrivel.Core.PCL;

namespace Velrivel.Forms.Pridavex
{
    public partial class LoginPage : CContentPage
    {
        public LoginPage(AppSection section) : base(section)
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            var session = UserData.GetString("pridavex_session","");
            if (session.Equals("session_expired"))
            {
                DisplayAlert("Sessie verlopen", "De sessie is verlopen, log opnieuw in.", "OK");
                UserData.PutString("pridavex_session", string.Empty);
                Helper.GoBackToMainMenu();
            }
        }

        void OnLoginTapped(object s, EventArgs ev)
        {
            if (string.IsNullOrEmpty(txtUser.Text) || string.IsNullOrEmpty(txtPassword.Text))
            {
                DisplayAlert("Gebruikersnaam of wachtwoord leeg", "Voer aub een gebruikersnaam en wachtwoord in.", "OK");
                return;
            }

            MobileCMSServiceClient service = DataHelper.GetWcfService();
            btnInloggen.IsEnabled = false;
            btnInloggen.Text = "Inloggen...";
        }

        void OnCancelTapped(object s, EventArgs ev)
        {
            UserData.PutString("pridavex_session", string.Empty);
            Helper.GoBackToMainMenu();
        }

        protected override bool OnBackPressed()
        {
            Helper.GoBackToMainMenu();
            return true;
        }
    }
}
