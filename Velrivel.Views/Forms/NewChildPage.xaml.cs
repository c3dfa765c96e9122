/*
 * Form page for registering a child by four ID digits, birth date and relation. A stored
 * "addchild" flag picks the model: when it is "true" the child is appended to AddChildModel's list
 * and uploaded; otherwise the child is serialised to JSON under "Student" in UserData and the page
 * is popped. The relation picker is filled with translated labels in ChildRelation enum order, and
 * leaving the page resets the flag to "false".
 */
using Microsoft.Maui.Controls;
using Velrivel.Core.PCL;
using XLabs.Forms.Controls;
using MobileCMSServiceReference;
using System.Collections.Generic;
using System;

using System.Net.Http;
using Newtonsoft.Json;
using System.Text;
using System.Net.Http.Headers;
using System.Linq;
using MobileCMS_DTO.Objects;
using XLabs.Forms;
using XLabs.Platform;
using XLabs;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Forms
{
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class NewChildPage : CContentPage
	{
		/// <summary>
		/// Exactly one of model and model2 is created, depending on the "addchild" flag at
		/// construction; the other stays null.
		/// </summary>
		NewChildModel model;
		AddChildModel model2;
		public List<string> RelationStringList { get; set;	}
		public NewChildPage (MobileCMS_DTO.Objects.AppSection section) : base(section)
		{
			
				InitializeComponent ();

				if (UserData.GetString ("addchild", "false") == "true") {
					model2 = new AddChildModel ();
					BindingContext = model2;
				} else {
					model = new NewChildModel ();
					BindingContext = model;
				}

				if (DeviceInfo.Platform == DevicePlatform.iOS)
					line.IsVisible = true;

				// The picker index is later used directly as an index into relationarray, built
				// from this same enum order, so each enum value must add exactly one label here to
				// keep positions aligned.
				var relationvalues = Enum.GetValues (typeof(ChildRelation)).Cast<ChildRelation> ();
				RelationStringList = new List<string> ();
				foreach (var rel in relationvalues) {
				if (model != null) {
					if (rel.ToString ()=="VaderMoeder")
							RelationStringList.Add (model.Translation ["pi_father_mother"]);
					if (rel.ToString ()== "NietBiologischOuder")
							RelationStringList.Add (model.Translation ["pi_non_biological"]);
					if (rel.ToString ()== "Verzorger")
							RelationStringList.Add (model.Translation ["pi_caregiver"]);
					if (rel.ToString ()== "Grootouder")
							RelationStringList.Add (model.Translation ["pi_grandparent"]);
					if (rel.ToString ()== "KindZelf")
							RelationStringList.Add (model.Translation ["pi_yourself"]);
					if (rel.ToString ()== "BroerZus")
							RelationStringList.Add (model.Translation ["pi_brother_sister"]);
				} else {
					if (rel.ToString ()=="VaderMoeder")
						RelationStringList.Add (model2.Translation ["pi_father_mother"]);
					if (rel.ToString ()== "NietBiologischOuder")
						RelationStringList.Add (model2.Translation ["pi_non_biological"]);
					if (rel.ToString ()== "Verzorger")
						RelationStringList.Add (model2.Translation ["pi_caregiver"]);
					if (rel.ToString ()== "Grootouder")
						RelationStringList.Add (model2.Translation ["pi_grandparent"]);
					if (rel.ToString ()== "KindZelf")
						RelationStringList.Add (model2.Translation ["pi_yourself"]);
					if (rel.ToString ()== "BroerZus")
						RelationStringList.Add (model2.Translation ["pi_brother_sister"]);
				}
				}
				var relationarray = new List<ChildRelation> (relationvalues);

				foreach (var item in RelationStringList) {
					studentRelation.Items.Add (item.ToString ());
				}
				// Defaults to the first relation and a birth date of 1 January 2009; the same date
				// is restored after a local save.
				studentRelation.SelectedIndex = 0;
				studentBirth.Date = new DateTime (2009, 1, 1);

				addChildButton.Clicked += (object sender, EventArgs e) => {
					// Null text is treated as empty, so an untouched field fails the length check
					// instead of throwing.
					if (bsnEntry.Text == null)
						bsnEntry.Text = string.Empty;
					// Exactly four characters are required; the TextChanged handler already stops
					// longer input, so this catches short input such as "123" and shows a
					// translated warning.
					if (bsnEntry.Text.Length != 4) {
						if (model == null) {
							DisplayAlert (model2.Translation ["pi_attention"], model2.Translation ["pi_warning_bsn"], model2.Translation ["pi_ok"]);
						} else {
							DisplayAlert (model.Translation ["pi_attention"], model.Translation ["pi_warning_bsn"], model.Translation ["pi_ok"]);
						}
					} else {
						if (model2 != null) {
							model2.Student.BSN4 = bsnEntry.Text;
							model2.Student.Birthdate = studentBirth.Date.Value;
							model2.Student.Relation = relationarray [studentRelation.SelectedIndex];
							// A separate Student instance is added, so later edits to
							// model2.Student do not change the entry already in the list.
							model2.StudentList.Add (new MobileCMSServiceReference.Student () {
								BSN4 = model2.Student.BSN4,
								Birthdate = model2.Student.Birthdate,
								Relation = model2.Student.Relation
							});
							model2.UploadChild ();
						} else {
							model.Student.BSN4 = bsnEntry.Text;
							model.Student.Birthdate = studentBirth.Date.Value;
							model.Student.Relation = relationarray [studentRelation.SelectedIndex];
							// The child is stored as JSON under "Student", the form is reset and
							// the page is popped.
							string studentString = JsonConvert.SerializeObject (model.Student);
							UserData.PutString ("Student", studentString);
							bsnEntry.Text = "";
							studentBirth.Date = new DateTime (2009, 1, 1);
							Navigation.PopAsync (true);

						}

					}
				};

				// Typing a fifth character restores the previous text, so the field never holds
				// more than four characters.
				bsnEntry.TextChanged += (object sender, TextChangedEventArgs e) => {
					if (e.NewTextValue.Length > 4)
						bsnEntry.Text = e.OldTextValue;

				};
		
		}
		protected override void OnDisappearing(){
			// Resets the flag so the next opening uses NewChildModel unless "addchild" is set to
			// "true" again beforehand.
			UserData.PutString ("addchild", "false");
			base.OnDisappearing ();

		}



	}
}
