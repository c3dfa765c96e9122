/*
 * Shows the signed-in user's personal data and lets them delete it. The page creates a
 * PersonalInformationModel with two callbacks, binds to it and asks it to load the account info;
 * the info button offers removal after a confirmation sheet.
 */
using System;
using Microsoft.Maui.Controls;
using MobileCMSServiceReference;
using MobileCMS_DTO.Objects;
using MobileCMS_DTO.GenericObjects;
using Newtonsoft.Json;
using Velrivel.Forms.DataModels_Personal_Inbox;
using Velrivel.Core.PCL;


namespace Velrivel.Forms.Views_Personal_Inbox
{
	public partial class PersonalInformationPage : CContentPage
	{
		#region constructor
		// ---------------------------------------------------------------
		PersonalInformationModel model;
		public PersonalInformationPage(AppSection section) : base(section)
		{
			InitializeComponent ();

			// The first callback forwards to the page's Action on the main thread if one is set.
			// The second loads ProfileImage as a Uri, so it throws if that value is null or not an
			// absolute URI.
			model = new PersonalInformationModel (new Action (delegate {				
				Device.BeginInvokeOnMainThread (() => {
					if (Action != null) {
						Action.Invoke ();
					}
				});
			}),new Action(delegate {
					var imagePath = new Uri(model.ProfileImage);
					ProfileImage.Source = ImageSource.FromUri(imagePath);
			}));
			base.BindingContext = model;

			model.LoadAccountInfo ();	
			
		}
		#endregion

		#region info button handler
		// ---------------------------------------------------------------
		async void Handle_Clicked(object sender, System.EventArgs e)
		{
			var action = await DisplayActionSheet("Wilt u uw gegevens verwijderen?", null, null, "Verwijder gegevens", "Annuleren");
			// Only this exact button text triggers removal; any other result leaves the data
			// untouched.
			if (action == "Verwijder gegevens")
			{
				model.RemoveAccountInfo();
			}
			if (action == "Annuleren")
			{
				return;
			}
		}
		#endregion
	}
}
