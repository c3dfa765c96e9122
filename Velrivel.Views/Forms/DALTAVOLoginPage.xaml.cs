/*
 * Logs the member in with a card number and postcode. A successful registerMember stores the
 * member id, the postcode and the returned token, and clears any old session id. That forces
 * RegisterUserSession to register a new session from the token. On success a confirmation shows
 * and the page closes through Close.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Maui.Controls;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using Velrivel.Views.Helper;

namespace Velrivel.Forms
{
	/// <summary>
	/// Logs the member in to DALTAVO with their member id and postcode (registerMember, then registerSession),
	/// closes and runs done.
	/// </summary>
	public partial class DALTAVOLoginPage : CContentPage
	{
		TranslationDictionary Translation = TranslationDictionary.Translation;
		Action Done;

		public DALTAVOLoginPage(Action done)
		{
			InitializeComponent();
			Done = done;

			Title = Translation["daltavo_login"];
			descriptionLabel.Text = Translation["daltavo_logindescription"];
			memberIdEntry.Placeholder = Translation["daltavo_cardnumber"];
			postcodeEntry.Placeholder = Translation["daltavo_postcode"];
			memberIdEntry.Text = UserData.GetString(LocalData.DALTAVO_MEMBERID, "");
			postcodeEntry.Text = UserData.GetString(LocalData.DALTAVO_POSTCODE, "");
			loginButton.Text = Translation["daltavo_login"];
			cancelButton.Text = Translation["daltavo_profilecancel"];
		}

		void OnLoginTapped(object sender, EventArgs e)
		{
			var memberId = (memberIdEntry.Text ?? "").Trim();
			// Spaces are removed and letters upper-cased, so "1234 ab" is sent as "1234AB". The
			// member id is only trimmed.
			var postcode = (postcodeEntry.Text ?? "").Replace(" ", "").ToUpper();
			if (string.IsNullOrEmpty(memberId))
			{
				DisplayAlert(string.Empty, Translation["daltavo_login_nomemberidset"], "Ok");
				return;
			}
			if (string.IsNullOrEmpty(postcode))
			{
				DisplayAlert(string.Empty, Translation["daltavo_login_nopostcodeset"], "Ok");
				return;
			}

			// The button stays disabled until an answer arrives, and both callbacks enable it
			// again.
			loginButton.IsEnabled = false;
			new ApiRequest().ServiceCallDALTAVO(RegisterMember.Method, (json) =>
			{
				var data = DALTAVOApiCalls.Convert<RegisterMember>((string)json).Data;
				UserData.PutString(LocalData.DALTAVO_MEMBERID, memberId);
				UserData.PutString(LocalData.DALTAVO_POSTCODE, postcode);
				// A null Data stores an empty token. RegisterUserSession then asks the member to
				// log in instead of registering a session.
				UserData.PutString(LocalData.DALTAVO_TOKEN, data == null ? "" : data.Token);
				UserData.PutString(LocalData.DALTAVO_SESSIONID, "");

				DALTAVOApiCalls.RegisterUserSession(() =>
				{
					UserData.PutString(LocalData.DALTAVO_HASLOGGEDINBEFORE, "1");
					Device.BeginInvokeOnMainThread(async () =>
					{
						await DisplayAlert(string.Empty, Translation["daltavo_login_success"], "Ok");
						Close();
					});
				}, this);
				// This runs right after the session request starts, not after it finishes.
				Device.BeginInvokeOnMainThread(() => loginButton.IsEnabled = true);
			}, (error) =>
			{
				Device.BeginInvokeOnMainThread(() =>
				{
					loginButton.IsEnabled = true;
					DisplayAlert(string.Empty, Translation["daltavo_login_membernotfound"], "Ok");
				});
			}, new Dictionary<string, string> { { RegisterMember.ParamMemberId, memberId }, { RegisterMember.ParamPostcode, postcode } });
		}

		void OnCancelTapped(object sender, EventArgs e)
		{
			Close();
		}

		// done may close the login itself; otherwise it closes here.
		void Close()
		{
			var navigation = Application.Current.MainPage.Navigation;
			// The modal count is read before done runs, so a pop made by done shows up as a change
			// in the count.
			var count = navigation.ModalStack.Count;
			Done?.Invoke();
			if (navigation.ModalStack.Count == count && navigation.ModalStack.LastOrDefault() == Parent)
				navigation.PopModalAsync();
		}
	}
}
