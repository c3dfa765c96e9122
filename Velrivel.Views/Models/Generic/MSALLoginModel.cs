/*
 * Drives a sign-in page that first tries MSALHelper.Login when the page appears and then falls
 * back to a manual email path. AppearingAsync makes that attempt and, if it fails, reuses
 * credentials that an earlier manual sign-in stored in LocalData. FirstTimeRun and IsSigningIn
 * then stop later appearances from retrying. A submitted email is checked against a pattern and
 * sent to the IsActiveDirectoryUser service: directory users go through Login with the email as
 * hint, and others submit again so TryAuthenticate posts email and password to
 * AuthenticateAppUser. Every successful path ends in ProceedFlow, which replaces the application's
 * main page.
 */
using System;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Velrivel.AppLogic.Base;
using Velrivel.Models;
using Velrivel.Views.Helper;
using Velrivel.Views.Helper.Interfaces;
using Velrivel.Views.Interfaces;
using Velrivel.Views.Pages.PersonalInbox;
using Microsoft.Maui.Controls;
using MobileCMSServiceReference;
using Velrivel.AppLogic;

namespace Velrivel.Views.Models.Generic;

public class MSALLoginModel : BaseModel
{
    private bool hasError;
    private bool showPassword;

    private bool _enableManualSignIn;

    private bool _disableManualSignIn;
        
    /// <summary>
    /// Each read builds a new Command, and it calls Login with forceLogin true, so LogOut runs
    /// before the login attempt.
    /// </summary>
    public Command LoginCommand => new Command(async () => await Login(true));
    private string entryEmailValue;

        
    private string _emailValue;

    private string _aDOnlyTitle;
    private string _adOnlyText;
    private string _closeAppTitle;
    private string _adOnlyButtonTitle;
    private string _loginTitle;

    private string _emailPlaceHolder;

    private string _passwordPlaceHolder;

    private bool _isSigningInByHand;

    private bool _isSigningIn;
    private bool _enableSelfRegistrationAllowed;
    private bool _enableChangePassword;

    private string entryPasswordValue = string.Empty;
        
    /// <summary>
    /// Starts false. AppearingAsync sets it true only after the login attempt and the
    /// stored-credential check have both failed, which lets the guard in AppearingAsync skip later
    /// attempts.
    /// </summary>
    private bool FirstTimeRun { get; set; }

    public Command LogoutAppCommand => new Command(LogoutApp);
        
    public Command AppearingCommand => new Command(async () => await AppearingAsync());

    public bool DisableManualSignIn
    {
        get => _disableManualSignIn;
        set
        {
            _disableManualSignIn = value;
            OnPropertyChanged(nameof(DisableManualSignIn));
        }
    }

    public bool EnableManualSignIn
    {
        get => _enableManualSignIn;
        set
        {
            _enableManualSignIn = value;
            OnPropertyChanged("EnableManualSignIn");
        }
    }

    public string EntryEmailValue
    {
        get => entryEmailValue;
        set
        {
            entryEmailValue = value;
            OnPropertyChanged("EntryEmailValue");
        }
    }

    public string EntryPasswordValue
    {
        get => entryPasswordValue;
        set
        {
            entryPasswordValue = value;
            OnPropertyChanged("EntryPasswordValue");
        }
    }

    public string ADOnlyTitle
    {
        get => Translation["ad_welcome_title"];
    }

    public string ADOnlyText
    {
        get => Translation["ad_welcome_text"];
    }

    public string CloseAppTitle
    {
        get => Translation["generic_switch_app"];
    }

    public string ADOnlyButtonTitle
    {
        get => Translation["login"];
    }

    public string EmailPlaceHolder => Translation["login_email_placeholder"];
    public string PasswordPlaceHolder => "*****";

    public Command ValidateEmailCommand { get; private set; }

    public Command RequestLoginCommand { get; private set; }
    public Command ResetPasswordCommand { get; private set; }

    public string EmailTitle
    {
        get => Translation["login_email"];
    }

    public string BusySigningInText => Translation["ad_busy_with_signin_text"];

    public string PasswordTitle
    {
        get => Translation["login_pass"];
    }

    public string LoginButtonText
    {
        get => Translation["login"];
    }

    private string SignInErrorTitle => Translation["ADSignIn_Title_Error"];

    private string SignInErrorMessage => Translation["ADSignIn_Message_Error"];

    public string TryAgain => Translation["pi_tryagain"];

    public string LoginTitle => Translation["login_requesttitle"];

    public string SwitchAppText => Translation["generic_switch_app"];

    public string SelfRegisterText => Translation["pi_ask_login"];

    public string ResetPasswordText => Translation["generic_resetpass"];

    /// <summary>
    /// True while a user-started step is running: during Login, from the email check until its
    /// reply arrives, and in TryAuthenticate until its reply or an early alert.
    /// </summary>
    public bool IsSigningInByHand
    {
        get
        {
            return _isSigningInByHand;
        }
        private set
        {
            Set(ref _isSigningInByHand, value);
        }
    }

    /// <summary>
    /// Set true for the login attempt in AppearingAsync. It is cleared only when that attempt and
    /// the stored-credential check both fail; after a success it stays true.
    /// </summary>
    public bool IsSigningIn
    {
        get
        {
            return _isSigningIn;
        }
        private set
        {
            Set(ref _isSigningIn, value);
        }
    }

    public bool HasError
    {
        get
        {
            return hasError;
        }
        private set
        {
            Set(ref hasError, value);
        }
    }

    /// <summary>
    /// Backed by the showPassword field and reset by AppearingAsync. The first non-directory reply
    /// to the email check sets it, and only while it is set does a further non-directory reply go
    /// on to TryAuthenticate.
    /// </summary>
    public bool DidADCheck
    {
        get
        {
            return showPassword;
        }
        private set
        {
            Set(ref showPassword, value);
        }
    }

    public bool EnableSelfRegistrationAllowed
    {
        get
        {
            return _enableSelfRegistrationAllowed;
        }
        private set
        {
            Set(ref _enableSelfRegistrationAllowed, value);
        }
    }

    public bool EnableChangePassword
    {
        get
        {
            return _enableChangePassword;
        }
        private set
        {
            Set(ref _enableChangePassword, value);
        }
    }


    public bool IsContainerApp
    {
        get
        {
            return App.Logic.IsContainer;
        }
    }



    public MSALLoginModel()
    {
        ValidateEmailCommand = new Command(async () => await ValidateEmailAsync());
        RequestLoginCommand = new Command(async () => await OpenRequestLoginPageAsync());
        ResetPasswordCommand = new Command(async () => await RestPasswordAsync());
    }

    /// <summary>
    /// Runs on each appearance. The manual-sign-in and self-registration flags are refreshed from
    /// App.Settings every time, before the guard that may return early.
    /// </summary>
    public async Task AppearingAsync()
    {
        CanGoBack = false;
        CanOpenMenu = false;
            
        OnPropertyChanged(nameof(IsVisibleNavigationBarLeftButton));

        DisableManualSignIn = App.Settings.AzureADDisableManualUsers;

        EnableManualSignIn = !DisableManualSignIn;
            
        EnableSelfRegistrationAllowed = App.Settings.SelfRegistrationAllowed;
            
        // The condition reduces to FirstTimeRun && !IsSigningIn. Trace: on the first appearance
        // FirstTimeRun is false, so execution falls through. After a failed attempt FirstTimeRun
        // is true and IsSigningIn is false, so the next appearance returns here.
        if (!FirstTimeRun == false && !IsSigningIn){

            return;
        }
            
            
        EnableChangePassword = false;
        if (!FirstTimeRun)
        {
            DidADCheck = false;
            IsSigningIn = true;
                
            if (await MSALHelper.Instance.Login())
            {
                App.LocalData.SetBool("ShowMSALLogoutSetting", true);
                    
                await ProceedFlow();
                return;
            }
            else
            {
                if (DisableManualSignIn == false)
                {
                    // These keys are the ones TryAuthenticate writes. Either a username and
                    // session key that both differ from String.Empty, or a client id other than 0,
                    // counts as signed in. For example, client id 0 with both strings empty falls
                    // through to the manual path.
                    int intCheckCmsLoginResult = App.LocalData.GetInt(LocalData.SINGLELOGIN_CLIENTID);
                    string strCheckUsername = App.LocalData.GetString(LocalData.SINGLELOGIN_USERNAME);
                    string strCheckSessionKey = App.LocalData.GetString(LocalData.SINGLELOGIN_SESSIONKEY);
                    if ((strCheckUsername != String.Empty && strCheckSessionKey != String.Empty) || intCheckCmsLoginResult != 0)
                    {
                        // Proceeding to app
                        await Device.InvokeOnMainThreadAsync(async () => await ProceedFlow());
                        return;
                    }
                }
                FirstTimeRun = true;
                IsSigningIn = false;
            }
        }

        if (App.Logic.GetIntValue(Settings.MenuTypeSetting) == 20000)
        {
            CanOpenMenu = false;
        }
    }

    /// <summary>
    /// When a PollPage is the current page of a NavigationPage main page, that page is kept. It is
    /// unwrapped to its RootPage if it is a BaseNavigationPage, detached and pushed without
    /// animation onto the new main page, which the cast requires to be a BaseNavigationPage.
    /// Otherwise the main page is simply replaced.
    /// </summary>
    private async Task ProceedFlow()
    {
        StartLogic startLogic = new StartLogic();

        if (Application.Current.MainPage != null && Application.Current.MainPage is NavigationPage && ((Application.Current.MainPage as NavigationPage).CurrentPage != null) && (((Application.Current.MainPage as NavigationPage).CurrentPage is Views.Pages.Generic.PollPage)))
        {
            var page = ((Application.Current.MainPage as NavigationPage).CurrentPage);
            if (page is Views.Pages.Base.BaseNavigationPage) { page = (page as Views.Pages.Base.BaseNavigationPage).RootPage; }

            // Parent is cleared before the push because the page still belongs to the old
            // navigation stack.
            page.Parent = null;
            Application.Current.MainPage = startLogic.StartMainpage();
            await (Application.Current.MainPage as Views.Pages.Base.BaseNavigationPage).Navigation.PushAsync(page, false);
            return;
        }

        Application.Current.MainPage = startLogic.StartMainpage();
    }

    /// <summary>
    /// Shared by LoginCommand (forceLogin true, no hint) and the directory-user branch of the email
    /// check (hint is the entered email). IsSigningInByHand is cleared on both outcomes. A failure
    /// also sets HasError and shows the sign-in error alert.
    /// </summary>
    private async Task Login(bool forceLogin = false, string loginHint = "")
    {
        IsSigningInByHand = true;
        if (forceLogin)
        {
            await MSALHelper.Instance.LogOut();
        }

        if (await MSALHelper.Instance.Login(false, loginHint))
        {            
            App.LocalData.SetBool("ShowMSALLogoutSetting", true);

            await ProceedFlow();
            IsSigningInByHand = false;
        }
        else
        {
            IsSigningInByHand = false;
            HasError = true;

            await Application.Current.MainPage.DisplayAlert(
                SignInErrorTitle,
                SignInErrorMessage,
                Translation["generic_ok"]);
        }
    }

    /// <summary>
    /// Reloads App.I.Config and resets the main page to StartLogic.GetFirstPage. No sign-in state
    /// in LocalData or MSAL is touched here.
    /// </summary>
    private async void LogoutApp()
    {
        App.I.Config = new ConfigLoader().LoadAppConfig();

        var startLogic = new StartLogic();
        Application.Current.MainPage = startLogic.GetFirstPage();
    }

    /// <summary>
    /// Ignores a null or empty entry without an alert. Otherwise EmailControlFunc starts the check,
    /// and the reply arrives later through Wcf_IsActiveDirectoryUserCompleted.
    /// </summary>
    private async Task ValidateEmailAsync()
    {
        if(entryEmailValue == null || EntryEmailValue.Length == 0)
        {
            return;
        }

        EmailControlFunc();
    }

    private async Task OpenRequestLoginPageAsync()
    {
        IsLoading = true;
        await Navigation.PushAsync(new PersonalInboxLoginRequestPage(Section, new Models.Content.PersonalInboxLoginRequestModel(Section)));
        IsLoading = false;
    }


    private async Task RestPasswordAsync()
    {
        IsLoading = true;
        await Navigation.PushAsync(new PersonalInboxResetPasswordPage(Section, new Models.Content.PersonalInboxResetPasswordModel(Section)));
        IsLoading = false;
    }

    /// <summary>
    /// Returns before any reply, leaving IsSigningInByHand true until the completion handler clears
    /// it.
    /// </summary>
    private void EmailControlFunc()
    {
        IsSigningInByHand = true;

        if (entryEmailValue == null || EntryEmailValue.Length == 0)
        {
            IsSigningInByHand = false;
            Application.Current.MainPage.DisplayAlert(
                "",
                Translation["pi_valid_email"],
                Translation["generic_ok"]);
            return;
        }

        string email = EntryEmailValue;
        // Accepts a local part of word characters, hyphens and dots, then @, then either a
        // bracketed three-number prefix or one or more dot-ended labels. It ends with two or more
        // letters or one to three digits, plus an optional bracket. Labels "mail." then "co" pass,
        // but a domain with no dot fails, since the label group needs at least one.
        Regex regex = new Regex(@"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,}|[0-9]{1,3})(\]?)$");
        if (!regex.Match(email).Success)
        {
            IsSigningInByHand = false;
            Application.Current.MainPage.DisplayAlert(
                "",
                Translation["pi_valid_email"],
                Translation["generic_ok"]);
            return;
        }

        var client = WcfClient.Get();
        // The address is lowercased for the lookup; TryAuthenticate also stores a lowercased
        // username.
        var request = new IsActiveDirectoryRequest()
        {
            AppId = App.I.Config.AppId,
            MailAddress = email.ToLower()
        };

        client.IsActiveDirectoryUserCompleted += Wcf_IsActiveDirectoryUserCompleted;
        client.IsActiveDirectoryUserAsync(request);
    }

    /// <summary>
    /// A transport error shows a fixed English alert and changes nothing but IsSigningInByHand. A
    /// null result counts as a non-directory user. The first such reply only sets
    /// EnableChangePassword and DidADCheck, and the next one calls TryAuthenticate. A directory
    /// user goes to Login, using entryEmailValue as it stands when the reply arrives.
    /// </summary>
    private async void Wcf_IsActiveDirectoryUserCompleted(object sender, IsActiveDirectoryUserCompletedEventArgs e)
    {
        IsSigningInByHand = false;

        if (e.Error != null)
        {
                
            await Device.InvokeOnMainThreadAsync(() => Application.Current.MainPage.DisplayAlert(
                SignInErrorTitle,
                "Could not validate the email. Please try again later",
                Translation["generic_ok"]));
                
            return;
        }

        // Read only after the error check, since Result throws when Error is set.
        var result = e.Result?.IsActiveDirectoryUser ?? false;

        if (!result)
        {
            if (DidADCheck == false)
            {
                EnableChangePassword = true;

                DidADCheck = true;
            }
            else
            {
                Device.BeginInvokeOnMainThread(() => TryAuthenticate());
            }
        }
        else
        {
            Device.BeginInvokeOnMainThread(async () => await Login(false, entryEmailValue));
        }
    }

    /// <summary>
    /// A blank or whitespace-only password stops with an alert before any request is sent.
    /// </summary>
    private async void TryAuthenticate()
    {
        IsSigningInByHand = true;

        if (string.IsNullOrWhiteSpace(entryPasswordValue.Trim()))
        {
            await Device.InvokeOnMainThreadAsync(() =>
            {
                IsSigningInByHand = false;
                Application.Current.MainPage.DisplayAlert(
                    SignInErrorTitle,
                    Translation["generic_no_password"],
                    Translation["generic_ok"]);
            });

            return;
        }

        var client = WcfClient.Get();
        var request = new AuthenticateAppUserRequest()
        {
            AppId = App.I.Config.AppId,
            Username = EntryEmailValue,
            Password = EntryPasswordValue
        };

        client.AuthenticateAppUserCompleted += async (object s, AuthenticateAppUserCompletedEventArgs e) =>
        {
            // A transport error or a null result sets HasError. A reply that is unsuccessful or
            // marks the user blocked shows the same alert but leaves HasError as it was.
            if (e.Error != null || e.Result == null)
            {
                await Device.InvokeOnMainThreadAsync(() =>
                {
                    IsSigningInByHand = false;
                    HasError = true;
                    Application.Current.MainPage.DisplayAlert(
                        SignInErrorTitle,
                        SignInErrorMessage,
                        Translation["generic_ok"]);
                });
                return;
            }

            if (!e.Result.Success || e.Result.UserBlocked)
            {
                await Device.InvokeOnMainThreadAsync(() =>
                {
                    IsSigningInByHand = false;
                    Application.Current.MainPage.DisplayAlert(
                        SignInErrorTitle,
                        SignInErrorMessage,
                        Translation["generic_ok"]);
                });
                return;
            }

            // The values stored below are what AppearingAsync checks later, so the next time the
            // page appears the sign-in is skipped.
            var result = e.Result;

            // Loggin success
            App.LocalData.SetInt(LocalData.SINGLELOGIN_CLIENTID, result.UserId.Value);
            App.LocalData.SetString(LocalData.SINGLELOGIN_USERNAME, EntryEmailValue.ToLower());
            App.LocalData.SetString(LocalData.SINGLELOGIN_SESSIONKEY, result.SessionKey);
            App.LocalData.SetInt(LocalData.SOCIALLOGIN_TYPE, result.AccountType.Value);

            await Device.InvokeOnMainThreadAsync(() => { ProceedFlow(); });
        };

        client.AuthenticateAppUserAsync(request);
    }
}
