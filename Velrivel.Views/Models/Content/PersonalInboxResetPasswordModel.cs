/*
 * Drives a two-step password reset form: first requesting a code by email, then sending that code
 * with a new password. The constructor only sets fixed Dutch labels and placeholders. Init must
 * run after Resources has been assigned, because it picks the form template from it, enables the
 * buttons and creates both commands. Each command disables the buttons while its request is
 * pending and enables them again in the loader's callback or on a local validation failure. Every
 * dialog is shown via the main thread, and a successful reset pops the page before showing its
 * confirmation.
 */
using System.Runtime.CompilerServices;
using Velrivel.Core.PCL;
using Velrivel.Models;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Content
{
    public class PersonalInboxResetPasswordModel : BaseModel
    {

        public ResourceDictionary Resources { get; set; }
        public DataTemplate PersonalTemplate { get; set; }

        public string TokenTitle { get; set; }
        public string TokenLabel { get; set; }
        public string NewPasswordTitle { get; set; }
        public string NewPasswordLabel { get; set; }
        public string PlaceholderEmail { get; set; }
        public string PlaceholderToken { get; set; }
        public string PlaceholderNewPass { get; set; }
        public string PlaceholderNewRepeatPass { get; set; }
        public string PasswordReq { get; set; }
        public string TokenButton { get; set; }
        private bool _enableButtons;
        /// <summary>
        /// Raises a change on every set, so bound buttons follow each disable and re-enable.
        /// </summary>
        public bool EnableButtons
        {
            get => _enableButtons;
            set
            {
                _enableButtons = value;
                OnPropertyChanged("EnableButtons");
            }
        }

        /// <summary>
        /// The entry properties raise no change notification; the commands only read them.
        /// </summary>
        public string EmailEntry { get; set; }
        public string TokenEntry { get; set; }
        public string NewPassEntry { get; set; }
        public string NewPassRepeatEntry { get; set; }

        public Command RequestTokenButtonCommand { get; set; }
        public Command RequestResetPasswordButtonCommand { get; set; }
        public string NewPassword { get; set; }
        public string RepeatNewPassword { get; set; }
        public string ConditionalPasswordLabel { get; set; }



        /// <summary>
        /// Labels and placeholders are fixed Dutch texts set here, while most dialog buttons and
        /// the token dialogs use Translation.
        /// </summary>
        public PersonalInboxResetPasswordModel(MobileCMS_DTO.Objects.AppSection section)
        {
            TokenButton = "Vraag reset code aan";
            TokenTitle = "Code aanvragen";
            TokenLabel = "Voer hier het email adres is van de login waarvan je het wachtwoord wil resetten, je ontvangt een code in de mail.";
            NewPasswordTitle = "Wachtwoord Resetten";
            NewPasswordLabel = "Voer hier de code in en het nieuwe wachtwoord";
            PlaceholderEmail = "Email adres van de login";
            PlaceholderToken = "Ontvangen code";
            PlaceholderNewPass = "Nieuw wachtwoord";
            PlaceholderNewRepeatPass = "Herhaal nieuw wachtwoord";
            PasswordReq = "Let op! Je wachtwoord moet minstens 4 en niet meer dan 15 karakters hebben, minstens 1 hoofdletter hebben, minstens 1 kleine letter en minstens 1 cijfer hebben";


        }

        public void Init()
        {
            // Looking up the template needs Resources to be set and to contain this key, so
            // Resources must be assigned before Init.
            PersonalTemplate = (DataTemplate)Resources["PasswordResetDetailTemplate1"];
            OnPropertyChanged("PersonalTemplate");
            EnableButtons = true;

            // The commands are created here and not in the constructor, so both command properties
            // stay null until Init runs. That is why their change is raised at the end of Init.
            RequestTokenButtonCommand = new Command(() =>
            {
                //Sends http request and gets result
                EnableButtons = false;
                // The email entry is passed as typed, with no local check first. The loader's
                // boolean result picks either the sent dialog or the not-sent dialog, both taken
                // from Translation.
                Data.Loader.ResetPasswordLoader.GetResetPasswordToken(
                  (isSuccesfull) =>
                  {
                      // The buttons come back on in either outcome, before the dialog is queued.
                      EnableButtons = true;
                      if (isSuccesfull)
                      {
                          Device.BeginInvokeOnMainThread(() =>
                          {
                              Application.Current.MainPage.DisplayAlert(Translation["pi_passwordforgetmailsenttitle"], Translation["pi_passwordforgetmailsent"], Translation["pi_ok"]);
                          });

                      }
                      else
                      {
                          Device.BeginInvokeOnMainThread(() =>
                          {
                              Application.Current.MainPage.DisplayAlert(Translation["pi_passwordforgetmailnotsenttitle"], Translation["pi_passwordforgetmailnotsent"], Translation["pi_ok"]);
                          });
                      }
                  }, EmailEntry);
            });



            // The checks run in order: all three fields filled, then both passwords equal. Only
            // after both pass is the request sent, with the new password and the code.
            RequestResetPasswordButtonCommand = new Command(() =>
            {

                //Sends http request and gets result
                EnableButtons = false;
                // A null or empty password, repeat or code gives the fill-in-all-fields alert. The
                // email entry plays no part in this step.
                if (!string.IsNullOrEmpty(NewPassEntry) && !string.IsNullOrEmpty(NewPassRepeatEntry) && !string.IsNullOrEmpty(TokenEntry))
                {
                    // Plain ordinal string equality, so "Abc1" and "abc1" count as different.
                    if (NewPassEntry == NewPassRepeatEntry)
                    {
                        Data.Loader.ResetPasswordLoader.SendPasswordResetRequest(
                          (MobileCMSServiceReference.ResetPasswordResultStatus PasswordResetResult) =>
                          {
                              EnableButtons = true;
                              // Each listed status from the service maps to its own dialog with a
                              // fixed Dutch title and text.
                              switch (PasswordResetResult)
                              {
                                  case MobileCMSServiceReference.ResetPasswordResultStatus.Unexepected_Error:
                                    {
                                        var PasswordFailed = "Wachtwoord resetten mislukt, probeer het opnieuw.";
                                        Device.BeginInvokeOnMainThread(() =>
                                        {
                                            Application.Current.MainPage.DisplayAlert("Resetten mislukt", PasswordFailed, Translation["pi_ok"]);
                                        });
                                        break;
                                    }
                                  case MobileCMSServiceReference.ResetPasswordResultStatus.Invalid_Token:
                                    {
                                        var invalidToken = "De ingevoerde code is ongeldig.";
                                        Device.BeginInvokeOnMainThread(() =>
                                        {
                                            Application.Current.MainPage.DisplayAlert("Code ongeldig", invalidToken, Translation["pi_ok"]);
                                        });
                                        break;
                                    }
                                  case MobileCMSServiceReference.ResetPasswordResultStatus.Invalid_New_Password:
                                    {
                                        var invalidPass = "Het wachtwoord voldoet niet aan de eisen van een nieuw wachtwoord.";
                                        Device.BeginInvokeOnMainThread(() =>
                                        {
                                            Application.Current.MainPage.DisplayAlert("Wachtwoord ongeldig", invalidPass, Translation["pi_ok"]);
                                        });
                                        break;
                                    }
                                  case MobileCMSServiceReference.ResetPasswordResultStatus.Token_Expired:
                                    {
                                        var invalidTokenExpired = "De ingevoerde code is verlopen.";
                                        Device.BeginInvokeOnMainThread(() =>
                                        {
                                            Application.Current.MainPage.DisplayAlert("Code verlopen", invalidTokenExpired, Translation["pi_ok"]);
                                        });
                                        break;
                                    }
                                  case MobileCMSServiceReference.ResetPasswordResultStatus.Succes:
                                    {
                                        var passSucces = "Je wachtwoord is met succes gereset.";
                                        Device.BeginInvokeOnMainThread(() =>
                                        {
                                            // On success the page is popped first, and the
                                            // confirmation is then shown over the page beneath it.
                                            this.Navigation.PopAsync();
                                            Application.Current.MainPage.DisplayAlert("Wachtwoord gereset", passSucces, Translation["pi_ok"]);
                                        });
                                        break;
                                    }
                              }
                          }, NewPassEntry, TokenEntry);
                    }
                    else
                    {
                        // Local validation failures re-enable the buttons at once, because no
                        // request is pending.
                        EnableButtons = true;
                        var NewPasswordsDifferent = "De wachtwoorden komen niet overeen";
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            Application.Current.MainPage.DisplayAlert("Let op", NewPasswordsDifferent, Translation["pi_ok"]);
                        });
                    }
                }
                else
                {
                    EnableButtons = true;
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        Application.Current.MainPage.DisplayAlert("Let op", "Vul alle velden in", Translation["pi_ok"]);
                    });
                }
            });
            // Announces the commands created above, so bindings made before Init pick them up.
            OnPropertyChanged(nameof(RequestTokenButtonCommand));
            OnPropertyChanged(nameof(RequestResetPasswordButtonCommand));


        }
    }
}
