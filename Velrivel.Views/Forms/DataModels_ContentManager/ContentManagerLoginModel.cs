/*
 * Signs a content manager user in against the app's user service. LogInCommand runs LogIn, which
 * checks that both fields are filled and sends the trimmed user name and the untrimmed password
 * with the configured app id. It shows an alert on failure. On success the credentials and app id
 * go into UserData, where the other content manager models read "appid". The app configuration is
 * then reloaded, and only after that does the logged-in callback run on the main thread.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using MobileCMSServiceReference;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Velrivel.AppLogic;
using Velrivel.Core.PCL;
using App = Velrivel.AppLogic.Base.App;

namespace Velrivel.Forms
{
	public class ContentManagerLoginModel : MainDataModel, INotifyPropertyChanged
	{
		Action _loggedInAction;
		string _userfield = string.Empty;
		string _passwordfield = string.Empty;

		public ContentManagerLoginModel(AppSection section, Action loggedInAction)
		{
			Section = section;
			_loggedInAction = loggedInAction;
			LogInCommand = new Command(LogIn);
		}

		public event PropertyChangedEventHandler PropertyChanged;

		private void NotifyPropertyChanged(String propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public AppSection Section { get; set; }

		/// <summary>
		/// This is a plain property with no change notification. LogIn sets it to false while a
		/// request runs and back to true when it ends.
		/// </summary>
		public bool enableLoginButon { get; set; }

		public ICommand LogInCommand { get; protected set; }

		public string UserField
		{
			get { return _userfield; }
			set { _userfield = value; NotifyPropertyChanged("UserField"); }
		}

		public string PasswordField
		{
			get { return _passwordfield; }
			set { _passwordfield = value; NotifyPropertyChanged("PasswordField"); }
		}

		void LogIn()
		{
			if (string.IsNullOrWhiteSpace(UserField) || string.IsNullOrWhiteSpace(PasswordField))
			{
				Device.BeginInvokeOnMainThread(async () =>
				{
					await Application.Current.MainPage.DisplayAlert("Inloggen", "Vul uw gebruikersnaam en wachtwoord in", "Ok");
				});
				return;
			}

			enableLoginButon = false;
			var userName = UserField.Trim();
			var password = PasswordField;
			var appId = App.I.Config.AppId;

			var client = WcfClient.Get();
			client.AuthenticateAppUserCompleted += (sender, e) =>
			{
				// A blocked user gets the same message as wrong credentials.
				if (WcfClient.HasError(e.Error) || e.Result == null || !e.Result.Success || e.Result.UserBlocked)
				{
					enableLoginButon = true;
					Device.BeginInvokeOnMainThread(async () =>
					{
						await Application.Current.MainPage.DisplayAlert("Inloggen mislukt", "Gebruikersnaam / wachtwoord combinatie niet bekend", "Ok");
					});
					return;
				}

				UserData.PutString("SUsername", userName);
				UserData.PutString("SPass", password);
				UserData.PutInt("appid", appId);

				// The logged-in callback waits until the reload of the configuration completes.
				AppData.I.LoadAppConfig(true, () =>
				{
					enableLoginButon = true;
					Device.BeginInvokeOnMainThread(() =>
					{
						if (_loggedInAction != null)
							_loggedInAction();
					});
				});
			};

			client.AuthenticateAppUserAsync(new AuthenticateAppUserRequest
			{
				AppId = appId,
				Username = userName,
				Password = password
			});
		}
	}
}
