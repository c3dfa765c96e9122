/*
 * Drives a page for composing or editing a content item in an app section: title, body text,
 * branch and attached photos, with ContentManagerDetailModel holding the state and doing the
 * uploads. The constructor builds the model with a callback that pops the page once the model sets
 * PopBack, fills the branch picker, and hides fields by user data and section type. Photos flow
 * from OnImageClicked through TakePicture or SelectPicture into TaskCompletedFollowUp, which
 * re-checks capacity under a lock, adds a loading placeholder and then resizes and uploads on a
 * pool thread. Back presses go through the cancel confirmation unless the model is loading.
 */
using MobileCMS_DTO;
using XLabs.Enum;
using System;
using System.IO;
using Microsoft.Maui.Controls;
using Velrivel.AppLogic;
using Velrivel.Core.PCL;
using Microsoft.Maui.Controls.Xaml;
using Velrivel.Forms.Controls;
using Velrivel.Views.Helper;
using System.Linq;
using MobileCMS_DTO.Objects;
using System.Threading;

namespace Velrivel.Forms
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ContentManagerDetailPage : ContentManagerBasePage
	{
		/// <summary>
		/// Same object as the base page's model field (both are set at construction), kept here
		/// with its detail type.
		/// </summary>
		ContentManagerDetailModel Model;
		ContentObject _content;

		const string RECORD_VIDEO = "Video opnemen";
		const string TAKE_PICTURE = "Maak foto";
		const string SELECT_PICTURE = "Selecteer foto bibliotheek";

		/// <summary>
		/// Chains to the section constructor first, so Model exists before the content object is
		/// loaded into it.
		/// </summary>
		public ContentManagerDetailPage (AppSection section, ContentObject content) : this(section)
		{
			_content = content;

			Model.LoadContentObject(_content);
		}

		// To make sure people don't spam with info popups
		readonly Object _lastFullMessageLock = new Object();
		/// <summary>
		/// Starts at construction time, so a full-album alert from TaskCompletedFollowUp can only
		/// appear once ten seconds have passed since the page was created.
		/// </summary>
		DateTime _lastFullMessageTime = DateTime.Now;

		public ContentManagerDetailPage (AppSection section) : base(section)
		{
			InitializeComponent ();

			model = Model = new ContentManagerDetailModel (section, () =>
			{
				Device.BeginInvokeOnMainThread(() =>
				{
					// PopBack is cleared before popping on the main thread, so a repeated callback
					// does not pop a second page.
					if (Model.PopBack)
					{
						Device.BeginInvokeOnMainThread (() =>
						{
							Model.PopBack = false;

							Microsoft.Maui.Controls.Application.Current.MainPage.Navigation.PopAsync (true);
						});
					}
				});
			});

			// Branch PickerView
			int size = AppData.I.branchesList.Count;

			// Picker items follow branchesList order, which lets OnIndexChanged use SelectedIndex
			// directly as a list index.
			for (int i = 0; i < size; i++)
			{
				BranchPicker.Items.Add(AppData.I.branchesList[i].Title);
			}

			BranchPicker.SelectedIndex = 0;

			//Check for branchId in userdata, don't show if branch is in userdata
			if (Core.PCL.UserData.GetInt("branchid", 0) != 0)
			{
				BranchLabel.IsVisible = false;
				BranchPicker.IsVisible = false;
			}

			BindingContext = Model;

			var screenWidth = Microsoft.Maui.Controls.Application.Current.MainPage.Width - 80;

			// Discount sections hide the title and branch fields and show the classboard switch
			// instead.
			if(Section.SectionType == Constants.ContentManagerTypes.DISCOUNTS && AppData.I.Config.ApiLevel >= 10)
			{
				TitleEntry.IsVisible = false;
				BranchPicker.IsVisible = false;
				BranchLabel.IsVisible = false;

				TotalClassboardSwitchLayout.IsVisible = true;
			}
			else if (Section.SectionType == Constants.ContentManagerTypes.DISCOUNTS)
			{
				TitleEntry.IsVisible = false;
				BranchPicker.IsVisible = false;
				BranchLabel.IsVisible = false;
				TotalClassboardSwitchLayout.IsVisible = true;
			}
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();

			// Puts the placeholder text into an empty or null body; OnFocusedEditor removes it
			// again on focus.
			if (Model.Body == string.Empty || Model.Body == null)
			{
				Model.Body = "Voer hier uw tekst in";
			}
		}

		public async void OnAddClicked(object sender, EventArgs e)
		{
			// Replaces a null title with an empty string before the upload reads it.
			if (String.IsNullOrEmpty(TitleEntry.Text))
			{
				TitleEntry.Text = "";
			}
				
			Model.UploadContentItem();
		}
		protected override bool OnBackPressed()
		{
			return OnBackButtonPressed();
		}
		protected override bool OnBackButtonPressed()
		{
			// While loading, back is swallowed; otherwise the confirmation dialog decides, so
			// either path returns true.
			if (!Model.Loading)
			{
				OnCancelClicked(null,null);
				
				return true;
			}
			return Model.Loading;
				
		}

		public void OnBodyClicked(object sender, EventArgs e)
		{
			Navigation.PushAsync(new ContentManagerItemDetailBodyPage(Model.Body,Section),true);
		}

		public async void OnCancelClicked(object sender, EventArgs e)
		{
			// Ask if the user is sure
			bool answer = await DisplayAlert("Wilt u terug", "Weet u zeker dat u terug gaat naar het vorige scherm, uw bericht zal verloren gaan", "Terug", "Verder met het bericht");

			if (answer)
			{
				await Navigation.PopAsync(true);
			}
		}


		public void OnTitleChanged(object sender, TextChangedEventArgs e)
		{
			Model.Title = e.NewTextValue;
		}


		public async void OnRemoveImageClicked(object sender, EventArgs e)
		{
		
		}

		public async void OnRotateImageClicked(object sender, EventArgs e)
		{
			
		}

		public async void OnImageClicked(object sender, EventArgs e)
		{
			if (Model.ItemPlacesLeft <= 0)
			{
				await DisplayAlert ("Album vol", "Het limiet aan items is bereikt", "Ok");

				return;
			}

			// Choosing Cancel or dismissing the sheet matches no constant below, so nothing runs.
			string action = await DisplayActionSheet ("", "Cancel", null, TAKE_PICTURE, SELECT_PICTURE, RECORD_VIDEO);

			try
			{
				// Record new image
				if (action == TAKE_PICTURE)
				{
					TakePicture(TaskCompletedFollowUp);
				}

				// Get image from your library
				else if (action == SELECT_PICTURE)
				{
					SelectPicture(TaskCompletedFollowUp);
				} 
				else if(action == RECORD_VIDEO)
				{
					RecordVlog();
				}
			}
			catch (Exception ex)
			{
				System.Diagnostics.Debug.WriteLine(ex);
			}
		}
		/// <summary>
		/// Can run more than once per selection, since the picker is told how many places remain,
		/// and each call adds one photo.
		/// </summary>
		public void TaskCompletedFollowUp(Stream stream)
		{
			// When exiting or no image found. return
			if (stream == null) return;
			if (stream.Length == 0)
			{
				stream.Dispose();
				return;
			}
		
			// Upload
			var photo = new ContentManagerBaseModel.PhotoModel();

			// The capacity check and AddImage run together under the lock, so concurrent picker
			// callbacks see each other's additions.
			lock (_lastFullMessageLock)
			{
				// Do a second check, check again after locking, might have changed.
				if (Model.ItemPlacesLeft <= 0)
				{
					// Tell the user only once every 10 seconds, and not when already displaying
					if (_lastFullMessageTime.AddSeconds(10) < DateTime.Now)
					{
						DisplayAlert ("Album vol", 
							"Het limiet aan items is bereikt", 
							"Ok");
						
						_lastFullMessageTime = DateTime.Now;
					}

					stream.Dispose();
					return;
				}

				// The placeholder is shown with Loading set before any bytes exist, giving
				// immediate feedback.
				photo.Loading = true;
				Model.AddImage(photo);
			}

			ThreadPool.QueueUserWorkItem(async delegate
			{
				if (stream == null || stream.Length == 0)
				{
					return;
				}

				// Rewinds the stream so the byte buffer of stream.Length is filled from the start.
				stream.Seek(0, SeekOrigin.Begin);
				var bytes = new byte[stream.Length];
				stream.Read(bytes, 0, bytes.Length);
				stream.Dispose();

				photo.ImageBytes = BlobUploadHelper.ResizeJpeg(bytes);
				await Model.UploadImageAsync(photo);

				// Loading is a bound value, so it is cleared back on the main thread after the
				// upload finishes.
				Device.BeginInvokeOnMainThread( () =>
				{
					photo.Loading = false;
				});
			});
		}

		public void OnFocusedEditor(object sender, FocusEventArgs e)
		{
			// Clears only the exact placeholder, so text the user typed is kept.
			if(Model.Body == "Voer hier uw tekst in")
			{
				Model.Body = "";
			}
		}
		public void OnIndexChanged(object sender, EventArgs e)
		{
			var selectedIndex = BranchPicker.SelectedIndex;

			// With one branch, that branch's ContribId is used and the picker hidden; with
			// several, index 0 means 999, and, say, index 2 gives
			// branchesList[2].Branch.ContribId.
			if (AppData.I.branchesList.Count == 1){
		    		Model.BranchId = AppData.I.branchesList[selectedIndex].Branch.ContribId;
			    BranchPicker.IsVisible = false;
			    BranchLabel.IsVisible = false;
		    	}
	    		else if (selectedIndex == 0){
			    	Model.BranchId = 999;
		    	}else{

					Model.BranchId = AppData.I.branchesList[selectedIndex].Branch.ContribId;
			}
		}
		public void ClassboardSwitchToggled(object sender, ToggledEventArgs e)
		{
			// Flips the model flag and sets the switch control to the new value.
			if (Model.ClassBoardSwitch)
			{
				Model.ClassBoardSwitch = false;
				classBoardReactionSwitch.IsToggled = false;
			}else if (!Model.ClassBoardSwitch)
			{
				Model.ClassBoardSwitch = true;
				classBoardReactionSwitch.IsToggled = true;
			}
		}

		void TakePicture(Action<Stream> action)
		{
			try
			{
				InterfaceHelper.MediaPicker.TakePicture((obj) =>
				{
					action(obj);
				});
			}
			catch (Exception ex)
			{
				// A synchronous failure passes null on, which TaskCompletedFollowUp ignores.
				System.Diagnostics.Debug.WriteLine(ex.Message);

				action(null);
			}
		}

		void SelectPicture(Action<Stream> action)
		{
			try
			{
				// Passes the remaining item places along with the callback.
				InterfaceHelper.MediaPicker.GetImageStreamAsync((obj) =>
				{
					action(obj);
				}, Model.ItemPlacesLeft);
			}
			catch (Exception ex)
			{
				System.Diagnostics.Debug.WriteLine(ex.Message);

				action(null);
			}
		}
	}
}
