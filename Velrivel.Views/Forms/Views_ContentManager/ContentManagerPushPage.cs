/*
 * Builds the push message form in code around a ContentManagerPushModel used as the binding
 * context. The two pickers map selected indexes onto model.Items and AppData.I.branchesList and
 * write the chosen ids into the model, with 999 when the entry has no category or branch. The
 * callback given to the model refills the interest picker on the main thread, and FillInterests
 * also runs once at the end of the constructor. Sending needs non-blank text and disables the
 * button through the model's ButtonEnabled.
 */
using System;
using System.Linq;
using Microsoft.Maui.Controls;
using Velrivel.Forms.DataModels_ContentManager;

namespace Velrivel.Forms.Views_ContentManager
{
	/// <summary>
	/// Lets the manager write a push message (at most 200 characters) and send it to an interest group and branch.
	/// </summary>
	public class ContentManagerPushPage : CContentPage
	{
		ContentManagerPushModel model;
		Picker interestPicker;
		Picker branchPicker;
		Editor messageEditor;

		public ContentManagerPushPage()
		{
			Title = "Push";
			model = new ContentManagerPushModel(() =>
			{
				Device.BeginInvokeOnMainThread(FillInterests);
			});
			BindingContext = model;

			interestPicker = new Picker();
			interestPicker.SelectedIndexChanged += OnInterestChanged;

			branchPicker = new Picker();
			foreach (var branch in AppData.I.branchesList ?? new System.Collections.Generic.List<BranchListItem>())
				branchPicker.Items.Add(branch.Title);
			// The handler is attached before index 0 is selected, so the first branch's id reaches
			// the model without a tap.
			branchPicker.SelectedIndexChanged += OnBranchChanged;
			if (branchPicker.Items.Count > 0)
				branchPicker.SelectedIndex = 0;

			messageEditor = new Editor { HeightRequest = 120, MaxLength = 200 };
			messageEditor.TextChanged += (s, e) =>
			{
				// A 35-character text leaves 165; the editor's MaxLength of 200 keeps the count at
				// zero or above.
				model.LetterCounter = 200 - (e.NewTextValue ?? "").Length;
			};

			var counter = new Label { HorizontalOptions = LayoutOptions.End };
			counter.SetBinding(Label.TextProperty, "LetterCounter");

			var sendButton = new Button { Text = "Verzenden" };
			sendButton.SetBinding(IsEnabledProperty, "ButtonEnabled");
			sendButton.Clicked += OnSendClicked;

			var branchLabel = new Label { Text = model.BranchLabel };
			// A single branch is already selected above, so the picker and its label are hidden
			// unless there are at least two.
			branchLabel.IsVisible = branchPicker.IsVisible = branchPicker.Items.Count > 1;

			Content = new ScrollView
			{
				Content = new StackLayout
				{
					Padding = new Thickness(20, 10),
					Spacing = 10,
					Children =
					{
						new Label { Text = model.PushTitle, FontAttributes = FontAttributes.Bold },
						new Label { Text = model.PushLabel },
						messageEditor,
						counter,
						new Label { Text = model.InterestLabel },
						interestPicker,
						branchLabel,
						branchPicker,
						new Label { Text = model.SendMessage },
						sendButton
					}
				}
			};

			FillInterests();
		}

		void FillInterests()
		{
			interestPicker.Items.Clear();
			foreach (var item in model.Items)
				interestPicker.Items.Add(item.Title);
			if (interestPicker.Items.Count > 0)
				interestPicker.SelectedIndex = 0;
		}

		void OnInterestChanged(object sender, EventArgs e)
		{
			var index = interestPicker.SelectedIndex;
			// Indexes outside model.Items, such as -1 when nothing is selected, are ignored.
			if (index < 0 || index >= model.Items.Count)
				return;

			var item = model.Items[index];
			model.InterestTitle = item.Title;
			model.InterestId = item.Category != null ? item.Category.ContribId : 999;
		}

		void OnBranchChanged(object sender, EventArgs e)
		{
			var index = branchPicker.SelectedIndex;
			if (index < 0 || index >= AppData.I.branchesList.Count)
				return;

			var branch = AppData.I.branchesList[index].Branch;
			model.BranchId = branch != null ? branch.ContribId : 999;
		}

		async void OnSendClicked(object sender, EventArgs e)
		{
			if (string.IsNullOrWhiteSpace(messageEditor.Text))
			{
				await DisplayAlert("Pushbericht", "Voer eerst een pushbericht in", model.Translation["pi_ok"]);
				return;
			}

			model.ButtonEnabled = false;
			model.SendPushMessage(messageEditor.Text);
		}
	}
}
