/*
 * Lists the venues of one country and stores the tapped one as the member's venue. The list
 * request starts in the constructor. A tap saves the venue id and name in UserData, sends the
 * venue to the API when a session exists, and returns to the previous page.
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
	/// The DALTAVO venues of the country (the section's Data1, else 1); the tapped one becomes the member's venue.
	/// </summary>
	public partial class DALTAVOVenuePage : CContentPage
	{
		public DALTAVOVenuePage(AppSection section) : base(section)
		{
			InitializeComponent();
			Title = TranslationDictionary.Translation["daltavo_venueschoose"];
			LoadData();
		}

		void LoadData()
		{
			var countryId = string.IsNullOrEmpty(Section?.Data1) ? "1" : Section.Data1;

			new ApiRequest().ServiceCallDALTAVO(GetVenuesByCountry.Method, (json) =>
			{
				try
				{
					var venues = DALTAVOApiCalls.Convert<GetVenuesByCountry>((string)json).Venues;
					Device.BeginInvokeOnMainThread(() => listView.ItemsSource = venues);
				}
				catch (Exception ex)
				{
					Debug.WriteLine(ex.Message);
					DALTAVOApiCalls.ExceptionCallback(new DALTAVOException(GetVenuesByCountry.Method, ex));
				}
			}, DALTAVOApiCalls.ExceptionCallback, new Dictionary<string, string> { { GetVenuesByCountry.ParamCountryId, countryId } });
		}

		void OnItemTapped(object sender, ItemTappedEventArgs e)
		{
			listView.SelectedItem = null;
			var venue = e.Item as Venue;
			if (venue == null)
				return;

			// These stored values are what the filter page reads for its venue button and its
			// continue check.
			UserData.PutString(LocalData.DALTAVO_VENUEID, venue.VenueId);
			UserData.PutString(LocalData.DALTAVO_VENUENAME, venue.Name);

			// The venue is sent to the API only for a logged-in member. The page closes without
			// waiting for the answer, and a success answer is ignored.
			if (DALTAVOApiCalls.IsLoggedIn())
				new ApiRequest().ServiceCallDALTAVO(PutMemberVenue.Method, null, DALTAVOApiCalls.ExceptionCallback,
					new Dictionary<string, string> { { PutMemberVenue.ParamVenueId, venue.VenueId } });

			Navigation.PopAsync();
		}
	}
}
