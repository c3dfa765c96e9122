/*
 * Shows the insurance customer's personal details on a detail page. LoadContent asks
 * InsuranceLoader for the personal-info result and stores it in one field. It turns that result
 * into a ContentItem holding a profile picture and a list of co-insured people, then raises change
 * notifications so bound properties re-read the stored result. Every display property reads from
 * that field, so until the callback runs they yield null, false or, for AddressLine1, a single
 * space. OnCommand resets two stored login values and pops the page.
 */
using MobileCMSServiceReference;
using Velrivel.Views.Data.Loader;
using System.IO;
using System.Linq;
using Microsoft.Maui.Controls;
using System.Collections.Generic;
using Velrivel.Views.Objects;
using Velrivel.AppLogic.Base;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Models.Insurance
{
	public class InsurancePersonalInfoModel : ContentDetailModel
	{
		/// <summary>
		/// Written only by the LoadContent callback; it stays null until then, or for good if the
		/// loader passes null, which is why every getter uses null-conditional access.
		/// </summary>
		private GetAssurancePersonalInfoResult personalInfo;
		private string peopleTitle;

		public string MailAddress1
		{
			get { return personalInfo?.Email; }
		}

		public bool HasMailAddress1
		{
			get { return !string.IsNullOrWhiteSpace(MailAddress1); }
		}

		public string MailAddress2
		{
			get { return personalInfo?.Email2; }
		}

		public bool HasMailAddress2
		{
			get { return !string.IsNullOrWhiteSpace(MailAddress2); }
		}

		public string Phone1
		{
			get { return personalInfo?.Phone; }
		}

		public bool HasPhone1
		{
			get { return !string.IsNullOrWhiteSpace(Phone1); }
		}

		public string Phone2
		{
			get { return personalInfo?.Phone2; }
		}

		public bool HasPhone2
		{
			get { return !string.IsNullOrWhiteSpace(Phone2); }
		}

		public string BirthDate
		{
			// HasBirthDate guards the direct access; the format yields day-month-year with dashes,
			// e.g. 7 March 1990 gives "07-03-1990".
			get { return HasBirthDate ? string.Format("{0:dd-MM-yyyy}", personalInfo.BirthDate) : null; }
		}

		public bool HasBirthDate
		{
			get { return personalInfo?.BirthDate != null; }
		}

		public string AddressLine1
		{
			// Never null: with no data both halves concatenate as empty strings, giving " ".
			get { return personalInfo?.StreetAddress + " " + personalInfo?.HouseNumber; }
		}

		public string AddressLine2
		{
			get { return personalInfo?.PostalCode; }
		}

		public string AddressLine3
		{
			get { return personalInfo?.City; }
		}

		public string Gender
		{
			get { return personalInfo?.Gender; }
		}

		public bool HasGender
		{
			get { return !string.IsNullOrWhiteSpace(Gender); }
		}

		public string Name
		{
			get
			{
				string name = null;

				if (personalInfo != null)
				{
					// A non-blank FullName wins; otherwise the names are joined with single spaces
					// and the middle name is included only when not blank, e.g. "Anna", "van",
					// "Dijk" gives "Anna van Dijk".
					if (string.IsNullOrWhiteSpace(personalInfo.FullName))
						name = !string.IsNullOrWhiteSpace(personalInfo.MiddleName) ? personalInfo.FirstName + " " + personalInfo.MiddleName + " " + personalInfo.LastName : personalInfo.FirstName + " " + personalInfo.LastName;
					else
						name = personalInfo.FullName;
				}
				return name;
			}
		}

		/// <summary>
		/// Group header for the co-insured list; ParsePersonalInfo sets it, and a notification
		/// fires only when the value actually changes.
		/// </summary>
		public string PeopleTitle
		{
			get { return peopleTitle; }
			set
			{
				if (peopleTitle != value)
				{
					peopleTitle = value;
					OnPropertyChanged("PeopleTitle");
				}
			}
		}

		public InsurancePersonalInfoModel(AppSection section) : base(null, section)
		{
		}

		public override void LoadContent()
		{
			IsLoading = true;
			// The template setup after this call does not wait for the callback, so it runs as
			// soon as the request call returns.
			InsuranceLoader.GetAssurancePersonalInfo(personalInfoResult =>
			{
				// Stored before the notifications so every getter that bindings re-read sees the
				// new result.
				personalInfo = personalInfoResult;
				SetContentItem(ParsePersonalInfo(personalInfoResult));
				OnPropertyChanged("Name");
				OnPropertyChanged("MailAddress1");
				OnPropertyChanged("HasMailAddress1");
				OnPropertyChanged("MailAddress2");
				OnPropertyChanged("HasMailAddress2");
				OnPropertyChanged("Phone1");
				OnPropertyChanged("HasPhone1");
				OnPropertyChanged("Phone2");
				OnPropertyChanged("HasPhone2");
				OnPropertyChanged("BirthDate");
				OnPropertyChanged("HasBirthDate");
				OnPropertyChanged("AddressLine1");
				OnPropertyChanged("AddressLine2");
				OnPropertyChanged("AddressLine3");
				OnPropertyChanged("Gender");
				OnPropertyChanged("HasGender");
				// trigger update of content

				OnPropertyChanged("ContentItem");
				IsLoading = false;
			});

			DetailTemplate = TemplateFactory.GetDetailTemplate(Section, Resources);
			OnPropertyChanged("DetailTemplate");
		}

		public override async void OnCommand()
		{
			// Reset all assurance login values
			App.LocalData.SetString(LocalData.THIRDPARTY_CLIENTID, string.Empty);
			// Both stored client ids are reset, to an empty string and to 0, before the page is
			// left.
			App.LocalData.SetInt(LocalData.SINGLELOGIN_CLIENTID, 0);

			await Navigation.PopAsync();
		}

		/// <summary>
		/// A null result yields an item marked IsNoDataItem. Otherwise Bool1 records whether any
		/// co-insurers exist, and only then are List and PeopleTitle filled, so PeopleTitle keeps
		/// its earlier value when there are none.
		/// </summary>
		private ContentItem ParsePersonalInfo(GetAssurancePersonalInfoResult personalInfo)
		{
			var contentItem = new ContentItem();

			if (personalInfo == null)
			{
				contentItem.IsNoDataItem = true;
			}
			else
			{
				if (personalInfo.ProfilePicture?.Blob != null) contentItem.Image = ImageSource.FromStream(() => new MemoryStream(personalInfo.ProfilePicture.Blob));
				contentItem.Bool1 = personalInfo.CoInsurers != null && personalInfo.CoInsurers.Any();
				if (contentItem.Bool1)
				{
					contentItem.List = personalInfo.CoInsurers.Select(ParseCoInsurer).ToList();
					// Set peoples group name
					PeopleTitle = personalInfo.CoInsurers.Any(co => co.PersonalInfoType != AssurancePersonalInfoType.CoInsurer) ? 
						Translation["insurance_otherpeople"] : Translation["insurance_coinsurers"];
				}
			}
			return contentItem;
		}

		private ContentItem ParseCoInsurer(AssurancePersonalInfo personalInfo)
		{
			var retval = new ContentItem();

			if (personalInfo == null)
			{
				retval.IsNoDataItem = true;
			}
			else
			{
				string subTitleType = null;
				// Only Child and Partner get a type label; other types show just the birth date
				// and gender.
				if (personalInfo.PersonalInfoType == AssurancePersonalInfoType.Child)
					subTitleType = Translation["insurance_child"];
				else if (personalInfo.PersonalInfoType == AssurancePersonalInfoType.Partner)
					subTitleType = Translation["insurance_partner"];
				var birthdate = personalInfo.BirthDate != null ? string.Format("{0:dd-MM-yyyy}", personalInfo.BirthDate.Value) : null;

				// Parts are joined with " | " in the order gender, date, type, e.g. gender "M",
				// born 1 Feb 1985, partner gives "M | 01-02-1985 | " followed by the partner text.
				var combinedSubTitle = subTitleType;
				if (subTitleType != null && birthdate != null)
					combinedSubTitle = $"{birthdate} | {subTitleType}";
				else if (birthdate != null)
					combinedSubTitle = birthdate;
				if (!string.IsNullOrWhiteSpace(personalInfo.Gender)) combinedSubTitle = string.IsNullOrWhiteSpace(combinedSubTitle) ? personalInfo.Gender : $"{personalInfo.Gender} | {combinedSubTitle}"; 

				retval.Title = personalInfo.Name;
				retval.SubTitle = combinedSubTitle;
				// Tells the template whether there is a subtitle line to show.
				retval.Bool1 = !string.IsNullOrWhiteSpace(combinedSubTitle);

				if (personalInfo.ProfilePicture?.Blob != null) retval.Image = ImageSource.FromStream(() => new MemoryStream(personalInfo.ProfilePicture.Blob));
			}
			return retval;
		}
	}
}
