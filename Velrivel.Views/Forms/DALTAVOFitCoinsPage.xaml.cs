/*
 * Shows the member's point balance. On each appearance a DALTAVO session is made sure of first.
 * The member id is then taken from UserData or, if absent, fetched from the profile and cached.
 * Finally the points are requested with that id.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;

namespace Velrivel.Forms
{
	/// <summary>
	/// The member's FitCoins: their DALTAVO points.
	/// </summary>
	public partial class DALTAVOFitCoinsPage : CContentPage
	{
		public DALTAVOFitCoinsPage(AppSection section) : base(section)
		{
			InitializeComponent();
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			DALTAVOApiCalls.RegisterUserSession(LoadMemberId, this);
		}

		void LoadMemberId()
		{
			var memberId = UserData.GetString(LocalData.DALTAVO_MEMBERID, "");
			if (!string.IsNullOrEmpty(memberId))
			{
				LoadPoints(memberId);
				return;
			}

			// Only reached when no member id is cached. The fetched id is stored, so later visits
			// skip this call.
			new ApiRequest().ServiceCallDALTAVO(GetMemberProfile.Method, (json) =>
			{
				try
				{
					// A missing Data or malformed JSON throws here and is reported through the
					// shared error callback, just like a failed request.
					memberId = DALTAVOApiCalls.Convert<GetMemberProfile>((string)json).Data.MemberId;
					UserData.PutString(LocalData.DALTAVO_MEMBERID, memberId);
					LoadPoints(memberId);
				}
				catch (Exception ex)
				{
					Debug.WriteLine(ex.Message);
					DALTAVOApiCalls.ExceptionCallback(new DALTAVOException(GetMemberProfile.Method, ex));
				}
			}, DALTAVOApiCalls.ExceptionCallback, new Dictionary<string, string> { { GetMemberProfile.ParamSessionId, UserData.GetString(LocalData.DALTAVO_SESSIONID, "") } });
		}

		void LoadPoints(string memberId)
		{
			new ApiRequest().ServiceCallDALTAVO(GetMemberPoints.Method, (json) =>
			{
				try
				{
					var points = DALTAVOApiCalls.Convert<GetMemberPoints>((string)json).Data.Points;
					// The label is updated through the main thread, where UI changes have to
					// happen.
					Device.BeginInvokeOnMainThread(() => pointsLabel.Text = points.ToString());
				}
				catch (Exception ex)
				{
					Debug.WriteLine(ex.Message);
					DALTAVOApiCalls.ExceptionCallback(new DALTAVOException(GetMemberPoints.Method, ex));
				}
			}, DALTAVOApiCalls.ExceptionCallback, new Dictionary<string, string> { { GetMemberPoints.ParamMemberId, memberId } });
		}
	}
}
