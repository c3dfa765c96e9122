/*
 * Code-behind for a page where the user writes a new content item for an app section: a title, a
 * body, a branch choice and up to three photos. The constructor builds the page model, fills the
 * branch picker, sets which controls show for the section type, and then binds the model. Each of
 * the three image slots follows the same path. A tap opens an action sheet, TakePicture or
 * SelectPicture passes the chosen stream to that slot's follow-up method, and the follow-up
 * resizes the image into the model and swaps the upload placeholder for the picture and its
 * buttons. The model's UploadContentItem sends the item, and the model's callback pops the page.
 */
using System;
using System.IO;
using Velrivel.Core.PCL;
using Microsoft.Maui.Controls;
using Velrivel.Views.Helper;

namespace Velrivel.Forms
{
	// Learn more about making custom code visible in the Microsoft.Maui.Controls previewer
	// by visiting https://aka.ms/xamarinforms-previewer
	public partial class ContentManagerNewPage : CContentPage
	{

	    /// <summary>
	    /// Each flag is set back to false when the image in its slot is removed.
	    /// </summary>
	    public bool TaskCompleted;
	    public bool TaskCompleted2;
	    public bool TaskCompleted3;

		/// <summary>
		/// Created in the constructor before BindingContext is set, so every handler below can
		/// assume it is not null.
		/// </summary>
		private ContentManagerNewPageModel Model;
		private XLabs.Platform.Services.Media.IMediaPicker mediaPicker;
		MobileCMS_DTO.Objects.AppSection _section;

		public ContentManagerNewPage (MobileCMS_DTO.Objects.AppSection section) :base(section)
		{
			InitializeComponent ();
			_section = section;

      // The model runs this callback and the code marshals it to the main thread. It pops only
      // when the model has set PopBack, and it clears the flag before popping, so a later callback
      // pops again only if PopBack is set once more.
      Model = new ContentManagerNewPageModel (section, () => {
				Device.BeginInvokeOnMainThread(() => {
					if(Model.PopBack){
						Device.BeginInvokeOnMainThread(() => {
							Model.PopBack = false;
							((VisualElement)Application.Current.MainPage).Navigation.PopAsync(true);
						});
					}
				});
			});

		    // Picker items are added in the same order as branchesList, so a picker index maps
		    // directly to the list index used in OnIndexChanged.
		    var numLenght = AppData.I.branchesList.Count;

		    for (int i = 0; i < numLenght; i++)
		    {
		        string branchName = AppData.I.branchesList[i].Title;
		        BranchPicker.Items.Add(branchName);
		    }

		    BranchPicker.SelectedIndex = 0;

		    // A stored non-zero branchid hides the branch choice, while the picker keeps its
		    // default selection.
		    if (UserData.GetInt("branchid", 0) != 0)
		    {
                BranchLabel.IsVisible = false;
		        BranchPicker.IsVisible = false;
            }

			this.BindingContext = Model;

			// Starting state for slot one: only the upload placeholder shows, until an image is
			// picked.
			UploadSection.IsVisible = true;
			ImageField1.IsVisible = false;
			RotateImageButton.IsVisible = false;
			RemoveImageButton.IsVisible = false;
			ChangeImageButton.IsVisible = false;

			ImageUpload1.Source = ImageSource.FromResource ("Velrivel.Forms.Resources.img.upload.png");
			ImageUpload2.Source = ImageSource.FromResource ("Velrivel.Forms.Resources.img.upload.png");
			ImageUpload3.Source = ImageSource.FromResource ("Velrivel.Forms.Resources.img.upload.png");

			RotateImageButton.Source = ImageSource.FromResource ("Velrivel.Forms.Resources.img.rotate.png");
			ChangeImageButton.Source = ImageSource.FromResource ("Velrivel.Forms.Resources.img.change.png");
			RemoveImageButton.Source = ImageSource.FromResource ("Velrivel.Forms.Resources.img.delete.png");

			RotateImageButton2.Source = ImageSource.FromResource ("Velrivel.Forms.Resources.img.rotate.png");
			ChangeImageButton2.Source = ImageSource.FromResource ("Velrivel.Forms.Resources.img.change.png");
			RemoveImageButton2.Source = ImageSource.FromResource ("Velrivel.Forms.Resources.img.delete.png");

			RotateImageButton3.Source = ImageSource.FromResource ("Velrivel.Forms.Resources.img.rotate.png");
			ChangeImageButton3.Source = ImageSource.FromResource ("Velrivel.Forms.Resources.img.change.png");
			RemoveImageButton3.Source = ImageSource.FromResource ("Velrivel.Forms.Resources.img.delete.png");

			// Each image field is 80 units narrower than the main page; for example, a 400-wide
			// page gives 320.
			double imageSectionSize = Application.Current.MainPage.Width - 80;

			ImageField1.WidthRequest = imageSectionSize;
			ImageField2.WidthRequest = imageSectionSize;
			ImageField3.WidthRequest = imageSectionSize;

			// Classboard sections drop the title and branch controls and show the switch. On API
			// level 10 or above, slots two and three also start hidden and are revealed one at a
			// time by the follow-up methods.
			if(_section.SectionType == SectionTypes.CLASSBOARD && AppData.I.Config.ApiLevel >= 10){

				TitleEntry.IsVisible = false;
				BranchPicker.IsVisible = false;
				BranchLabel.IsVisible = false;
				ImageStackLayout2.IsVisible = false;
				ImageStackLayout3.IsVisible = false;
				TotalClassboardSwitchLayout.IsVisible = true;

			} else if(_section.SectionType == SectionTypes.CLASSBOARD){
				TitleEntry.IsVisible = false;
				BranchPicker.IsVisible = false;
				BranchLabel.IsVisible = false;
				TotalClassboardSwitchLayout.IsVisible = true;
			}
		}

		protected override void OnAppearing()
		{
			base.OnAppearing ();

			// An empty body is filled with the placeholder text, which OnFocusedEditor clears
			// again when the editor gets focus.
			if(Model.Body == string.Empty || Model.Body == null)
			{
				Model.Body = "Voer hier uw tekst in";
			}
		}

		public async void OnAddClicked(object sender, EventArgs e)
		{
			// Null is turned into an empty string, so the title entry never holds null when the
			// upload starts.
			if (string.IsNullOrEmpty (TitleEntry.Text)) {
				TitleEntry.Text = "";
			}

			Model.UploadContentItem ();
		}

		protected override bool OnBackButtonPressed ()
		{
			// Returning true consumes the hardware back press, so back navigation is blocked while
			// the model is loading.
			return Model.Loading;
		}
		public void OnBodyClicked(object sender, EventArgs e){
			// The body is edited on a separate page that receives the current body text and the
			// section.
			Navigation.PushAsync (new ContentManagerItemDetailBodyPage (Model.Body, this.Section), true);
		}

		public async void OnCancelClicked(object sender, EventArgs e)
		{
			// Navigates back only after the user confirms in the dialog, which warns that the
			// message will be lost.
			bool answer = await DisplayAlert("Wilt u terug", "Weet u zeker dat u terug gaat naar het vorige scherm, uw bericht zal verloren gaan", "Terug", "Verder met het bericht");

			if (answer == true) {
				Navigation.PopAsync (true);
			}
		}

		public void OnTitleChanged(object sender, TextChangedEventArgs e)
		{
			Model.Title = e.NewTextValue;
		}

		public async void OnRemoveImageClicked(object sender, EventArgs e)
		{
			bool answer = await DisplayAlert("Verwijder afbeelding", "Weet u zeker dat u deze afbeelding wil verwijderen", "Verwijder", "Terug");

			if (answer == true) {
				// Clears both the working bytes and the slot-one bytes, then restores the
				// placeholder-only state that the constructor set up.
				ImageField1.Source = null;
				Model.ImageBytes = null;
				Model.ImageBytes1 = null;
				UploadSection.IsVisible = true;
				ImageField1.IsVisible = false;
				RotateImageButton.IsVisible = false;
				RemoveImageButton.IsVisible = false;
				ChangeImageButton.IsVisible = false;
				TaskCompleted = false;
			}
		}

		public async void OnRotateImageClicked(object sender, EventArgs e)
		{
			// Rotating needs existing bytes for this slot; without them the user sees a message
			// and nothing else changes.
			if (Model.ImageBytes1 == null) {
				await Application.Current.MainPage.DisplayAlert (string.Empty, "Er is geen afbeelding om te draaien", "OK");
				return;
			}

			// The image is hidden and Loading is set while the rotation runs synchronously on
			// these handler calls, and both are restored afterwards.
			ImageField1.IsVisible = false;
			Model.Loading = true;

			Model.ImageBytes1 = InterfaceHelper.MediaPicker.RotateImage (Model.ImageBytes1);

			// The stream factory creates a new MemoryStream over the rotated bytes each time the
			// image source is loaded.
			ImageField1.Source = ImageSource.FromStream (() => new MemoryStream (Model.ImageBytes1));
			Model.Loading = false;
			ImageField1.IsVisible = true;
		}

		public async void OnImageClicked(object sender, EventArgs e)
		{
			// The chosen text is compared with the exact button labels, and any other result falls
			// through with no action.
			var action = await DisplayActionSheet("", "Cancel", null, "Maak Foto", "Selecteer foto bibliotheek");
			if (action == "Cancel") return;
			if (action == "Maak Foto")
			{
				try{
					// TaskCompletedFollowUp is passed in as the callback, so the picked image
					// lands in slot one.
					TakePicture (TaskCompletedFollowUp);
				}catch(Exception ex){
					System.Diagnostics.Debug.WriteLine (ex);
				}
			}
			else if (action == "Selecteer foto bibliotheek")
			{
				try{
					SelectPicture (TaskCompletedFollowUp);
				}catch(Exception ex){
					System.Diagnostics.Debug.WriteLine (ex);
				}
			}
		}

		public void TaskCompletedFollowUp(Stream stream)
		{
			// A null stream is what TakePicture and SelectPicture pass when the picker throws, so
			// a failed pick leaves the slot unchanged.
			if (stream == null || stream.Length == 0)
				return;

			//Resetting the pointer for the case when the camera didn't work so the image is not at position 0
			stream.Seek(0, 0);

			// The buffer is sized to the whole stream, read, and the stream is disposed before
			// ResizeJpeg produces the bytes that are stored and shown.
			var ms = new byte[stream.Length];
			stream.Read(ms, 0, ms.Length);
			stream.Dispose();
            Model.ImageBytes = BlobUploadHelper.ResizeJpeg(ms);

			ImageField1.Source = ImageSource.FromStream (() => new MemoryStream (Model.ImageBytes));
			// The resized bytes go into ImageBytes1, which is what the rotate and remove handlers
			// for slot one work on.
			Model.ImageBytes1 = Model.ImageBytes;
			UploadSection.IsVisible = false;
			ImageField1.IsVisible = true;
			RotateImageButton.IsVisible = true;
			RemoveImageButton.IsVisible = true;
			ChangeImageButton.IsVisible = true;

			// Slot two is revealed only if it has no image yet, so picking a new image for slot
			// one never hides or resets slot two.
			if(_section.SectionType == SectionTypes.CLASSBOARD && AppData.I.Config.ApiLevel >= 10 && ImageField2.Source == null)
			{
				ImageStackLayout2.IsVisible = true;
				ChangeImageButton2.IsVisible = false;
				ImageField2.IsVisible = false;
				RotateImageButton2.IsVisible = false;
				RemoveImageButton2.IsVisible = false;
				UploadSection2.IsVisible = true;
			}
		}

		public void OnFocusedEditor (object sender, FocusEventArgs e)
		{
			// Only the exact placeholder text is cleared, so text the user has typed is kept when
			// the editor gets focus again.
			if (Model.Body == "Voer hier uw tekst in")
			{
				Model.Body = "";
			}
		}

		public async void OnRemoveImage2Clicked(object sender, EventArgs e)
		{
			bool answer = await DisplayAlert("Verwijder afbeelding", "Weet u zeker dat u deze afbeelding wil verwijderen", "Verwijder", "Terug");

			if (answer == true) {
				// Clears only the slot-two bytes and controls; slot three stays as it is.
				ImageField2.Source = null;
				Model.ImageBytes2 = null;
				UploadSection2.IsVisible = true;
				ImageField2.IsVisible = false;
				RotateImageButton2.IsVisible = false;
				RemoveImageButton2.IsVisible = false;
				ChangeImageButton2.IsVisible = false;
				TaskCompleted2 = false;
			}
		}

		public async void OnRotateImageClicked2(object sender, EventArgs e)
		{
			if (Model.ImageBytes2 == null) {
				await Application.Current.MainPage.DisplayAlert (string.Empty, "Er is geen afbeelding om te draaien", "OK");
				return;
			}

			ImageField2.IsVisible = false;
			// Slot two has its own Loading2 flag, so rotating here does not change Model.Loading,
			// which blocks the back button.
			Model.Loading2 = true;

			Model.ImageBytes2 = InterfaceHelper.MediaPicker.RotateImage (Model.ImageBytes2);

			ImageField2.Source = ImageSource.FromStream (() => new MemoryStream (Model.ImageBytes2));
			Model.Loading2 = false;
			ImageField2.IsVisible = true;
		}

		public async void OnImageClicked2(object sender, EventArgs e)
		{
			// Same action-sheet flow as slot one, but the follow-up fills slot two.
			var action = await DisplayActionSheet("", "Cancel", null, "Maak Foto", "Selecteer foto bibliotheek");
			if (action == "Cancel") return;
			if (action == "Maak Foto")
			{
				try{
					TakePicture (TaskCompleted2FollowUp);
				}catch(Exception ex){
					System.Diagnostics.Debug.WriteLine (ex);
				}
			}
			else if (action == "Selecteer foto bibliotheek")
			{
				try{
					SelectPicture (TaskCompleted2FollowUp);
				}catch(Exception ex){
					System.Diagnostics.Debug.WriteLine (ex);
				}
			}
		}

		private void TaskCompleted2FollowUp(Stream stream)
		{
			if (stream == null || stream.Length == 0)
				return;

			stream.Seek(0, 0);

			var ms = new byte[stream.Length];
			stream.Read(ms, 0, ms.Length);
			stream.Dispose();
			// The resized image goes through Model.ImageBytes first and is then copied into
			// ImageBytes2, the field used for rotating and clearing slot two.
			Model.ImageBytes = BlobUploadHelper.ResizeJpeg(ms);

			ImageField2.Source = ImageSource.FromStream (() => new MemoryStream (Model.ImageBytes));
			Model.ImageBytes2 = Model.ImageBytes;
			UploadSection2.IsVisible = false;
			ImageField2.IsVisible = true;
			RotateImageButton2.IsVisible = true;
			RemoveImageButton2.IsVisible = true;
			ChangeImageButton2.IsVisible = true;

			// Reveals slot three with only its upload placeholder, on the same conditions that
			// slot one uses to reveal slot two.
			if(_section.SectionType == SectionTypes.CLASSBOARD && AppData.I.Config.ApiLevel >= 10 && ImageField3.Source == null)
			{
				ImageStackLayout3.IsVisible = true;
				ChangeImageButton3.IsVisible = false;
				ImageField3.IsVisible = false;
				RotateImageButton3.IsVisible = false;
				RemoveImageButton3.IsVisible = false;
				UploadSection3.IsVisible = true;
			}
		}

		public async void OnRemoveImage3Clicked(object sender, EventArgs e)
		{
			bool answer = await DisplayAlert("Verwijder afbeelding", "Weet u zeker dat u deze afbeelding wil verwijderen", "Verwijder", "Terug");

			if (answer == true) {
				// Clears only the slot-three bytes and controls.
				ImageField3.Source = null;
				Model.ImageBytes3 = null;
				UploadSection3.IsVisible = true;
				ImageField3.IsVisible = false;
				RotateImageButton3.IsVisible = false;
				RemoveImageButton3.IsVisible = false;
				ChangeImageButton3.IsVisible = false;
				TaskCompleted3 = false;
			}
		}

		public async void OnRotateImageClicked3(object sender, EventArgs e)
		{
			if (Model.ImageBytes3 == null) {
				await Application.Current.MainPage.DisplayAlert (string.Empty, "Er is geen afbeelding om te draaien", "OK");
				return;
			}

			ImageField3.IsVisible = false;
			Model.Loading3 = true;

			// Works like the slot-one rotation, but uses ImageBytes3 and Loading3.
			Model.ImageBytes3 = InterfaceHelper.MediaPicker.RotateImage (Model.ImageBytes3);

			ImageField3.Source = ImageSource.FromStream (() => new MemoryStream (Model.ImageBytes3));
			Model.Loading3 = false;
			ImageField3.IsVisible = true;
		}

		public async void OnImageClicked3(object sender, EventArgs e)
		{
			var action = await DisplayActionSheet("", "Cancel", null, "Maak Foto", "Selecteer foto bibliotheek");
			if (action == "Cancel") return;
			if (action == "Maak Foto")
			{
				try{
					TakePicture (TaskCompleted3FollowUp);
				}catch(Exception ex){
					System.Diagnostics.Debug.WriteLine (ex);
				}
			}
			else if (action == "Selecteer foto bibliotheek")
			{
				try{
					SelectPicture (TaskCompleted3FollowUp);
				}catch(Exception ex){
					System.Diagnostics.Debug.WriteLine (ex);
				}
			}
		}

		/// <summary>
		/// Last slot: unlike the other two follow-ups, it reveals no further slot.
		/// </summary>
		private void TaskCompleted3FollowUp(Stream stream)
		{
			if (stream == null || stream.Length == 0)
				return;

			stream.Seek(0, 0);

			var ms = new byte[stream.Length];
			stream.Read(ms, 0, ms.Length);
			stream.Dispose();
			Model.ImageBytes = BlobUploadHelper.ResizeJpeg(ms);

			ImageField3.Source = ImageSource.FromStream (() => new MemoryStream (Model.ImageBytes));
			Model.ImageBytes3 = Model.ImageBytes;
			UploadSection3.IsVisible = false;
			ImageField3.IsVisible = true;
			RotateImageButton3.IsVisible = true;
			RemoveImageButton3.IsVisible = true;
			ChangeImageButton3.IsVisible = true;
		}

		public void OnIndexChanged(object sender, EventArgs e)
		{
			int selectedIndex = BranchPicker.SelectedIndex;

		    // With a single branch, its ContribId is always used and the picker is hidden. With
		    // several branches, index 0 sets BranchId to 999, and any other index uses that
		    // entry's ContribId; for example, index 2 takes branchesList[2].
		    if (AppData.I.branchesList.Count == 1)
		    {
		        Model.BranchId = AppData.I.branchesList[selectedIndex].Branch.ContribId;
		        BranchPicker.IsVisible = false;
                BranchLabel.IsVisible = false;
		    }
		    else if (selectedIndex == 0)
		    {
		        Model.BranchId = 999;
		    }
		    else
		    {
		        Model.BranchId = AppData.I.branchesList[selectedIndex].Branch.ContribId;
		    }
		}

		public void ClassboardSwitchToggled(object sender, ToggledEventArgs e)
		{

			// The model flag is flipped rather than read from e.Value, and
			// classBoardReactionSwitch is set to match the new value.
			if(Model.ClassBoardSwitch)
			{
				Model.ClassBoardSwitch = false;
				classBoardReactionSwitch.IsToggled = false;
			}
			else if (!Model.ClassBoardSwitch)
			{
				Model.ClassBoardSwitch = true;
				classBoardReactionSwitch.IsToggled = true;
			}
		}

		private void TakePicture(Action<Stream> action)
		{
			try
			{
				// The picker's result stream is passed straight to the slot callback.
				InterfaceHelper.MediaPicker.TakePicture(obj => { action.Invoke(obj); });
			}
			catch (Exception ex)
			{
				System.Diagnostics.Debug.WriteLine (ex.Message);
				// A synchronous failure is logged, and the callback gets null, which every
				// follow-up method ignores.
				action.Invoke(null);
			}
		}

		private void SelectPicture(Action<Stream> action)
		{
			try
			{
				// Same forwarding as TakePicture, but the image comes from the photo library.
				InterfaceHelper.MediaPicker.GetImageStreamAsync(obj => { action.Invoke(obj); });
			}
			catch (Exception ex)
			{
				System.Diagnostics.Debug.WriteLine (ex.Message);
				action.Invoke(null);
			}
		}
	}
}
