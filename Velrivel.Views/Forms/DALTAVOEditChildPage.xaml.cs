/*
 * Collects a child's name and age as text from two entries. Once the modal page is closed, it
 * hands them back through the callback given at construction. Cancel closes the page without
 * calling back.
 */
using System;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Velrivel.Views.Helper;

namespace Velrivel.Forms
{
	/// <summary>
	/// Asks the name and age (in months) of the child to book childcare for; done gets them as Key (name) and Value (age).
	/// </summary>
	public partial class DALTAVOEditChildPage : CContentPage
	{
		TranslationDictionary Translation = TranslationDictionary.Translation;
		Action<KeyValue> Done;

		public DALTAVOEditChildPage(AppSection section, Action<KeyValue> done) : base(section)
		{
			InitializeComponent();
			Done = done;

			Title = Translation["daltavo_childcareoptional"];
			descriptionLabel.Text = Translation["daltavo_childdescription"];
			nameEntry.Placeholder = Translation["daltavo_childname"];
			ageLabel.Text = Translation["daltavo_childagedescription"];
			ageEntry.Placeholder = Translation["daltavo_childagemonths"];
			reserveButton.Text = Translation["daltavo_childreservate"];
			cancelButton.Text = Translation["daltavo_profilecancel"];
		}

		async void OnReserveTapped(object sender, EventArgs e)
		{
			var name = (nameEntry.Text ?? "").Trim();
			var age = (ageEntry.Text ?? "").Trim();
			// Both fields must be non-empty after trimming. Otherwise the tap does nothing and the
			// page stays open.
			if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(age))
				return;

			// The modal is closed before done runs, so done runs with this page already off the
			// modal stack.
			await Application.Current.MainPage.Navigation.PopModalAsync();
			Done?.Invoke(new KeyValue { Key = name, Value = age });
		}

		void OnCancelTapped(object sender, EventArgs e)
		{
			Application.Current.MainPage.Navigation.PopModalAsync();
		}
	}
}
