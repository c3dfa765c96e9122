/*
 * Lets the member pick a venue and a day before opening the lesson list. The chosen venue lives in
 * UserData and is written by the venue page, so the button text is read again each time this page
 * reappears.
 */
using System;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using Velrivel.Views.Helper;

namespace Velrivel.Forms
{
	/// <summary>
	/// Start of the DALTAVO lessons: the member picks the venue and the day, and continues to the lesson schedule.
	/// </summary>
	public partial class DALTAVOFilterPage : CContentPage
	{
		TranslationDictionary Translation = TranslationDictionary.Translation;

		public DALTAVOFilterPage(AppSection section) : base(section)
		{
			InitializeComponent();

			// The FitForFree app flag picks a different description text.
			descriptionLabel.Text = Translation[DALTAVOApiCalls.IsFitForFree ? "daltavo_filterdescriptionDALTAVO" : "daltavo_filterdescription"];
			dateLabel.Text = Translation["daltavo_filterchangedate"];
			continueButton.Text = Translation["daltavo_continue"];

			// The schedule goes two weeks ahead.
			datePicker.MinimumDate = DateTime.Today;
			datePicker.MaximumDate = DateTime.Today.AddDays(13);
			datePicker.Date = DateTime.Today;
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			// Until a venue name is stored, the button shows the translated "choose venue" text as
			// its default.
			venueButton.Text = UserData.GetString(LocalData.DALTAVO_VENUENAME, Translation["daltavo_venueschoose"]);
		}

		void OnVenueTapped(object sender, EventArgs e)
		{
			Navigation.PushAsync(new DALTAVOVenuePage(Section));
		}

		void OnContinueTapped(object sender, EventArgs e)
		{
			// Continue with no stored venue id sends the member to the venue list instead of the
			// lessons.
			if (string.IsNullOrEmpty(UserData.GetString(LocalData.DALTAVO_VENUEID, "")))
			{
				Navigation.PushAsync(new DALTAVOVenuePage(Section));
				return;
			}

			Navigation.PushAsync(new DALTAVOLessonsPage(Section, datePicker.Date ?? DateTime.Today));
		}
	}
}
