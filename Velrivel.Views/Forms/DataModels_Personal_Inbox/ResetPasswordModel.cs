/*
 * Drives a two-step password reset against the remote content service: RequestToken asks the
 * service to e-mail a reset code for a login address, and DoResetPassword sends that code together
 * with the new password. Each call builds a request stamped with the app id, the selected branch
 * and a hash, attaches a completion handler to a fresh service client and then starts the
 * asynchronous call. The completion handler reports each outcome with an alert posted to the main
 * thread. The action given to the constructor runs only after the service confirms a successful
 * reset.
 */
using System;
using System.ComponentModel;
using Velrivel.Core.PCL;
using MobileCMSServiceReference;
using Microsoft.Maui.Controls;

namespace Velrivel.Forms.DataModels_Personal_Inbox
{
	public class ResetPasswordModel : MainDataModel, INotifyPropertyChanged
	{
		/// <summary>
		/// Callback from the owning screen; DoResetPassword invokes it only when the result status
		/// is Success, never on failure or service error.
		/// </summary>
		private Action _action;
		#region constructor
		// ---------------------------------------------------------------
		public ResetPasswordModel (Action action)
		{
			TokenButton = "Vraag reset code aan";
			UserInterfaceEnabled = true;
			this._action = action;
			TokenTitle = "Code aanvragen";
			this.TokenLabel = "Voer hier het email adres is van de login waarvan je het wachtwoord wil resetten, je ontvangt een code in de mail.";
			this.NewPasswordTitle = "Wachtwoord Resetten";
			this.NewPasswordLabel = "Voer hier de code in en het nieuwe wachtwoord";
			PlaceholderEmail = "Email adres van de login";
			PlaceholderToken = "Ontvangen code";
			PlaceholderNewPass = "Nieuw wachtwoord";
			PlaceholderNewRepeatPass = "Herhaal nieuw wachtwoord";
			// This requirement text is only displayed; nothing in this model checks the new
			// password against it, and a password that breaks the rules comes back from the
			// service as InvalidPassword.
			PasswordReq = "Let op! Je wachtwoord moet minstens 4 en niet meer dan 15 karakters hebben, minstens 1 hoofdletter hebben, minstens 1 kleine letter en minstens 1 cijfer hebben";
		}
		#endregion

		#region NotifyPropertyChanged
		// ---------------------------------------------------------------
		public event PropertyChangedEventHandler PropertyChanged;

		private void NotifyPropertyChanged(String propertyName)
		{
			// Raises the event only when a listener is attached, so a call with no subscribers
			// does nothing instead of throwing.
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

		#region properties
		// ---------------------------------------------------------------
		public bool UserInterfaceEnabled { get; set; }
		public string TokenTitle { get; set; }
		public string TokenLabel { get; set; }
		public string NewPasswordTitle { get; set; }
		public string NewPasswordLabel { get; set; }
		public string NewPassword { get; set; }
		public string RepeatNewPassword { get; set; }
		public string ConditionalPasswordLabel { get; set; }
		public string PlaceholderEmail { get; set; }
		public string PlaceholderToken { get; set; }
		public string PlaceholderNewPass { get; set; }
		public string PlaceholderNewRepeatPass { get; set; }
		public string PasswordReq { get; set; }
		public string TokenButton { get; set; }
		#endregion

		#region methods
		// ---------------------------------------------------------------
		public void RequestToken(string email)
		{
			NotifyPropertyChanged("UserInterfaceEnabled");
			NotifyPropertyChanged("TokenButton");
			var client = DataHelper.GetWcfService ();
			SendResetPasswordTokenRequest request = new SendResetPasswordTokenRequest ();
			request.AppId = DataHelper.GetAppConfig().AppId;
			request.BranchId = DataHelper.GetSelectedBranchIdInt();
			request.UserName = email;
			// The hash input is a plain concatenation with no separators: user name, then app id,
			// then branch id. For example, user name x, app 12 and branch 3 give x123.
			request.Hash = DataHelper.PasswordHash(request.UserName + request.AppId + request.BranchId);

			// Runs whatever the outcome: it first re-enables the interface and restores the button
			// caption, so the form is usable again even after a failed call.
			client.SendResetPasswordTokenCompleted += (sender, e) => 
			{
				UserInterfaceEnabled = true;
				TokenButton = "Vraag reset code aan";
				Device.BeginInvokeOnMainThread(() => {
					NotifyPropertyChanged("UserInterfaceEnabled");
					NotifyPropertyChanged("TokenButton");
				});
				// A transport or service error shows no message; only the re-enabled interface
				// signals that the call ended.
				if ( e.Error != null)
				{
					//Do Nothing
				}
				else
				{

					if(!e.Result.Success)
					{
						string emailSend = "Het ingevulde email adres is niet gevonden.";
						// If posting the alert throws, the fallback shows the same text as a
						// toast, but only on Android; other platforms then show nothing.
						try{
							Device.BeginInvokeOnMainThread(() => {				
								Application.Current.MainPage.DisplayAlert ("Email niet gevonden", emailSend, Translation["pi_ok"]);			
							});
						}catch(Exception){
							Device.BeginInvokeOnMainThread(() => {				
								if(DeviceInfo.Platform == DevicePlatform.Android)
									DataHelper.ShowAndroidToast(emailSend);
							});	
						}

					}
					if(e.Result.Success)
					{
						string emailSend = "Je email met de bijbehorende code is verzonden.";
						try{
							Device.BeginInvokeOnMainThread(() => {				
								Application.Current.MainPage.DisplayAlert ("Email Verzonden", emailSend, Translation["pi_ok"]);			
							});
						}catch(Exception){
							Device.BeginInvokeOnMainThread(() => {				
								if(DeviceInfo.Platform == DevicePlatform.Android)
									DataHelper.ShowAndroidToast(emailSend);
							});	
						}

					}
				}
			};
			// The call starts only after the handler is attached, so its completion is always
			// observed.
			client.SendResetPasswordTokenAsync(request);
		}

		// ---------------------------------------------------------------
		public void DoResetPassword(string newPassword, string token)
		{
			var client = DataHelper.GetWcfService ();
			ResetPasswordRequest request = new ResetPasswordRequest ();
			request.AppId = DataHelper.GetAppConfig().AppId;
			request.BranchId = DataHelper.GetSelectedBranchIdInt();
			request.Password = newPassword;
			request.ResetPasswordToken = token;
			// Same hash scheme as RequestToken, but over password, app id and branch id; the reset
			// token is sent alongside and is not part of the hash.
			request.Hash = DataHelper.PasswordHash(request.Password + request.AppId + request.BranchId);

			client.ResetPasswordCompleted += (sender, e) => 
			{
				// On a service error the handler shows a failure alert and returns without invoking
				// the screen callback.
				if ( e.Error != null)
				{
					string resetFailed = "Wachtwoord resetten mislukt, probeer het opnieuw.";
					Device.BeginInvokeOnMainThread(() => {
						Application.Current.MainPage.DisplayAlert ("Resetten mislukt", resetFailed, Translation["pi_ok"]);
					});
					return;
				}

				// Each status is tested in its own if, so the matching one picks the alert; a
				// status not listed here shows nothing.
				if(e.Result.ResetPasswordResultStatus.Equals(ResetPasswordResultStatus.InvalidPassword))
				{	
					string invalidPass = "Het wachtwoord voldoet niet aan de eisen van een nieuw wachtwoord.";
					try{
						Device.BeginInvokeOnMainThread(() => {				
							Application.Current.MainPage.DisplayAlert ("Wachtwoord ongeldig", invalidPass, Translation["pi_ok"]);			
						});
					}catch(Exception){
						Device.BeginInvokeOnMainThread(() => {				
							if(DeviceInfo.Platform == DevicePlatform.Android)
								DataHelper.ShowAndroidToast(invalidPass);
						});
					}
				}
				if(e.Result.ResetPasswordResultStatus.Equals(ResetPasswordResultStatus.TokenDoesntMatch))
				{
					string invalidToken = "De ingevoerde code is ongeldig.";
					try{
					Device.BeginInvokeOnMainThread(() => {				
						Application.Current.MainPage.DisplayAlert ("Code ongeldig", invalidToken, Translation["pi_ok"]);			
					});
					}catch(Exception){
						Device.BeginInvokeOnMainThread(() => {				
							if(DeviceInfo.Platform == DevicePlatform.Android)
								DataHelper.ShowAndroidToast(invalidToken);
						});	
					}
				}
				if(e.Result.ResetPasswordResultStatus.Equals(ResetPasswordResultStatus.TokenHasExpired))
				{
					string invalidToken = "De ingevoerde code is verlopen.";
					try{
						Device.BeginInvokeOnMainThread(() => {				
							Application.Current.MainPage.DisplayAlert ("Code verlopen", invalidToken, Translation["pi_ok"]);			
						});
					}catch(Exception){
						Device.BeginInvokeOnMainThread(() => {				
							if(DeviceInfo.Platform == DevicePlatform.Android)
								DataHelper.ShowAndroidToast(invalidToken);
						});
					}
				}
				if (e.Result.ResetPasswordResultStatus.Equals (ResetPasswordResultStatus.Error)) 
				{
					string invalidToken = "Wachtwoord resetten mislukt, probeer het opnieuw.";
					try{
						Device.BeginInvokeOnMainThread(() => {				
							Application.Current.MainPage.DisplayAlert ("Resetten mislukt", invalidToken, Translation["pi_ok"]);			
						});
					}catch(Exception){
						Device.BeginInvokeOnMainThread(() => {				
							if(DeviceInfo.Platform == DevicePlatform.Android)
								DataHelper.ShowAndroidToast(invalidToken);
						});
					}
				}
				if(e.Result.ResetPasswordResultStatus.Equals(ResetPasswordResultStatus.Success))
				{
					string passSucces = "Je wachtwoord is met succes gereset.";
					try{
					Device.BeginInvokeOnMainThread(() => {				
						Application.Current.MainPage.DisplayAlert ("Wachtwoord gereset", passSucces, Translation["pi_ok"]);			
					});
					}catch(Exception){
						Device.BeginInvokeOnMainThread(() => {				
							if(DeviceInfo.Platform == DevicePlatform.Android)
								DataHelper.ShowAndroidToast(passSucces);
						});	
					}
					// Invoked directly in the completion handler rather than through
					// BeginInvokeOnMainThread, after the success alert has been queued.
					_action.Invoke ();
				}
			};
			client.ResetPasswordAsync(request);
		}
		#endregion

	}
}
