/*
 * Shows the member's profile and their booked lessons. Each appearance makes sure of a session,
 * then sends the profile and subscriptions requests together with the same session id. Each answer
 * fills its own part of the page on the main thread. A tapped booking opens its lesson detail, and
 * logout clears the session and the token.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using Velrivel.Views.Helper;

namespace Velrivel.Forms
{
	/// <summary>
	/// The member's DALTAVO profile and agenda (the lessons they signed up for). With showAgenda only the agenda shows.
	/// </summary>
	public partial class DALTAVOProfilePage : CContentPage
	{
		TranslationDictionary Translation = TranslationDictionary.Translation;

		public DALTAVOProfilePage(AppSection section, bool showAgenda = false) : base(section)
		{
			InitializeComponent();

			profileTitle.Text = Translation["daltavo_profilemyprofile"];
			agendaTitle.Text = Translation["daltavo_profilemyagenda"];
			noReservationsLabel.Text = Translation["daltavo_profilenoreservationsfound"];
			logoutButton.Text = Translation["daltavo_profilelogout"];

			// With showAgenda the profile block is hidden and the title names the agenda. The
			// profile request still runs.
			profileLayout.IsVisible = !showAgenda;
			if (showAgenda)
				Title = Translation["daltavo_profilemyagenda"];
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			DALTAVOApiCalls.RegisterUserSession(LoadData, this);
		}

		void LoadData()
		{
			var sessionId = UserData.GetString(LocalData.DALTAVO_SESSIONID, "");

			new ApiRequest().ServiceCallDALTAVO(GetMemberProfile.Method, (json) =>
			{
				try
				{
					var profile = DALTAVOApiCalls.Convert<GetMemberProfile>((string)json).Data;
					// The member id is cached only when the answer carries one, so an empty value
					// never overwrites a stored id.
					if (!string.IsNullOrEmpty(profile.MemberId))
						UserData.PutString(LocalData.DALTAVO_MEMBERID, profile.MemberId);

					Device.BeginInvokeOnMainThread(() =>
					{
						// Joining with spaces and then collapsing double spaces drops an empty
						// prefix. For example, "A", "", "B" joins to "A  B" and becomes "A B".
						nameLabel.Text = string.Join(" ", new[] { profile.FirstName, profile.NamePrefix, profile.Surname }).Replace("  ", " ").Trim();
						emailLabel.Text = Translation["daltavo_email"] + ": " + profile.Email;
						cellPhoneLabel.Text = Translation["daltavo_cellphone"] + ": " + profile.CellPhone;
						memberIdLabel.Text = Translation["daltavo_cardnumber"] + ": " + profile.MemberId;
						venueLabel.Text = UserData.GetString(LocalData.DALTAVO_VENUENAME, "");
					});
				}
				catch (Exception ex)
				{
					Debug.WriteLine(ex.Message);
					DALTAVOApiCalls.ExceptionCallback(new DALTAVOException(GetMemberProfile.Method, ex));
				}
			}, DALTAVOApiCalls.ExceptionCallback, new Dictionary<string, string> { { GetMemberProfile.ParamSessionId, sessionId } });

			new ApiRequest().ServiceCallDALTAVO(GetMemberSubscriptions.Method, (json) =>
			{
				try
				{
					// A missing list is treated as empty, which shows the no-reservations text.
					var data = DALTAVOApiCalls.Convert<GetMemberSubscriptions>((string)json).Data ?? new List<MemberSubscription>();
					Device.BeginInvokeOnMainThread(() =>
					{
						agendaList.ItemsSource = data;
						noReservationsLabel.IsVisible = data.Count == 0;
					});
				}
				catch (Exception ex)
				{
					Debug.WriteLine(ex.Message);
					DALTAVOApiCalls.ExceptionCallback(new DALTAVOException(GetMemberSubscriptions.Method, ex));
				}
			}, DALTAVOApiCalls.ExceptionCallback, new Dictionary<string, string> { { GetMemberSubscriptions.ParamSessionId, sessionId } });
		}

		void OnAgendaItemTapped(object sender, ItemTappedEventArgs e)
		{
			// Clearing the selection lets the same row be tapped again.
			agendaList.SelectedItem = null;
			var item = e.Item as MemberSubscription;
			if (item != null)
				Navigation.PushAsync(new DALTAVOLessonDetailPage(Section, item.ScheduleId, item.Label));
		}

		void OnLogoutTapped(object sender, EventArgs e)
		{
			// Clearing the token as well as the session makes RegisterUserSession ask for a new
			// login rather than register a new session from the old token.
			UserData.PutString(LocalData.DALTAVO_SESSIONID, "");
			UserData.PutString(LocalData.DALTAVO_TOKEN, "");
			DisplayAlert(string.Empty, Translation["daltavo_login_logoffsuccess"], "Ok");
			Navigation.PopAsync();
		}
	}
}
