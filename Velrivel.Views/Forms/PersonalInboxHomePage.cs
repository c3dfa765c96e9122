/*
 * Shows a section's inbox messages in a list. A PersonalInboxHomeModel loads them, and its
 * callback either fills the list or shows a no-messages text. Users can narrow the list to
 * messages linked to one contributor, through an action sheet or, on Android, a Picker. The filter
 * state is stored in UserData under "FilterIsActive", and OnAppearing reloads only while no filter
 * is applied. An options sheet offers logout and adding a child, shaped by the
 * "DisableLoginRequest" app setting. Tapping a message opens its detail page.
 */
using System.Collections.Generic;
using System.Linq;
using Velrivel.Core.PCL;
using Velrivel.Views.Models.Content;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Forms
{
    public partial class PersonalInboxHomePage : CContentPage
	{

        /// <summary>
        /// Created in the constructor; its Translation entries supply every sheet title and option,
        /// and replies are compared against the same entries.
        /// </summary>
        PersonalInboxHomeModel model;

        List<string> FilterItemsNameList { get; set; }
		List<MessageObject> FilteredItemsList { get; set; }
        public string Anwser { get; set; }

		/// <summary>
		/// Three variants: a setting of "1" offers only logout, any other value also offers
		/// add-child, and a missing setting also wipes the cached account, groups and students on
		/// logout.
		/// </summary>
		public async void showDisplay()
		{
			var appConfig = Microsoft.Maui.Controls.DependencyService.Get<IAppConfig>().GetAppConfig();

			var disableLoginRequest = appConfig.AppSettings.Find(x => x.Key == "DisableLoginRequest");

			if (disableLoginRequest != null)
			{
				if (disableLoginRequest.Value == "1")
				{
					// Action sheets are awaited inside a main-thread callback, so this method
					// returns before the user answers.
					Device.BeginInvokeOnMainThread(async () =>
					{
						try
						{
							var answer = await Microsoft.Maui.Controls.Application.Current.MainPage.DisplayActionSheet(model.Translation["pi_options"], model.Translation["pi_back"], null, model.Translation["pi_logout"]);

							if (answer == model.Translation["pi_logout"])
							{
								// Resetting the stored client id to 0 affects the next
								// GetLoginGroups call in OnAppearing, which reads this key.
								UserData.PutInt("singlelogin_clientid", 0);
								if (this.Action != null) { this.Action(); }
							}
						}
						catch (System.Exception)
						{

						}

					});
				}
				else
				{
					Device.BeginInvokeOnMainThread(async () =>
			{
				try
				{
					Anwser = await this.DisplayActionSheet(model.Translation["pi_options"], model.Translation["pi_back"], null, model.Translation["pi_logout"], model.Translation["pi_add_child"]);
					
					// The reply can be null, so it is checked before being compared with the
					// translated option titles.
					if (Anwser != null)
					{
						if (Anwser == model.Translation["pi_logout"])
						{
							UserData.PutInt("singlelogin_clientid", 0);
							if (this.Action != null) { this.Action(); }
						}
						if (Anwser == model.Translation["pi_add_child"])
						{
							// The "addchild" flag is stored before NewChildPage is pushed.
							UserData.PutString("addchild", "true");
							await Navigation.PushAsync(new NewChildPage(this.Section), true);
						}
					}
				}
				catch (System.Exception)
				{

				}

			});
				}
			}
			else 
			{
				Device.BeginInvokeOnMainThread(async () =>
				{
					try
					{
						var page = (Microsoft.Maui.Controls.Application.Current.MainPage as CNavigationPage).CurrentPage;

						Anwser = await Microsoft.Maui.Controls.Application.Current.MainPage.DisplayActionSheet(model.Translation["pi_options"], model.Translation["pi_back"], null, model.Translation["pi_logout"], model.Translation["pi_add_child"]);
                        
						if (Anwser != null)
						{
							if (Anwser == model.Translation["pi_logout"])
							{
								UserData.PutInt("singlelogin_clientid", 0);
								// Lists are cleared in place rather than set to null, so
								// GroupsList stays non-null and OnAppearing later calls
								// LoadMessages directly instead of fetching login groups again.
								if (UsersGroupsModel.I.AccountInfo != null)
								{
									UsersGroupsModel.I.AccountInfo.PersonEmail = "";
									UsersGroupsModel.I.AccountInfo.PersonName = "";
								}
								if (UsersGroupsModel.I.GroupsList != null)
									UsersGroupsModel.I.GroupsList.Clear();
								if (UsersGroupsModel.I.StudentsDataList != null)
									UsersGroupsModel.I.StudentsDataList.Clear();
								if (this.Action != null) { this.Action(); }
							}
							if (Anwser == model.Translation["pi_add_child"])
							{
								UserData.PutString("addchild", "true");
								await Navigation.PushAsync(new NewChildPage(this.Section), true);
							}
						}
					}
					catch (System.Exception ex)
					{
						System.Diagnostics.Debug.WriteLine(ex.ToString());
					}

				});
			}
		}
		/// <summary>
		/// Filters from an action sheet listing every filter title. Choosing a title other than
		/// all-messages or cancel keeps each message that has a ContribConnection whose ContribId
		/// equals the chosen item's Id. A message is added once per matching connection.
		/// </summary>
		public void ChangeFilter()
		{
			FilterItemsNameList = new List<string>();
			FilteredItemsList = new List<MessageObject>();
			foreach (var item in model.FilterItemsList)
			{
				FilterItemsNameList.Add(item.Title);
			}
			Device.BeginInvokeOnMainThread(async () =>
			{
				try
				{
                    var action = await this.DisplayActionSheet(model.Translation["pi_filter_on_messages"], model.Translation["pi_cancel"], null, FilterItemsNameList.ToArray());
					if (action != null)
					{
						if (action != model.Translation["pi_all_messages"] && action != model.Translation["pi_cancel"])
						{
							// Items are matched by title, so when two filter items share a title
							// the first one is used.
							PersonalInboxHomeModel.FilterItems selectedItem = model.FilterItemsList.Find(x => x.Title == action);
							model.FilterText = selectedItem.Title;
							FilteredItemsList = new List<MessageObject>();
							foreach (MessageObject message in model.MessageObjectList)
							{
								foreach (var contribconnection in message.MessageId)
								{
									if (contribconnection.ContribId == selectedItem.Id)
									{
										FilteredItemsList.Add(message);
									}
								}
							}
                            MessageListView.ItemsSource = FilteredItemsList;
							// A stored 1 makes OnAppearing skip reloading, so returning to the
							// page keeps the filtered list.
							UserData.PutInt("FilterIsActive", 1);
						}
						else
						{
							MessageListView.ItemsSource = model.MessageObjectList;
							// Resetting FilterText restores the all-messages label bound to the
							// page.
							model.FilterText = model.Translation["pi_all_messages"];
							UserData.PutInt("FilterIsActive", 0);

						}

					}
				}
				catch (System.Exception)
				{

				}

			});
		}

        /// <summary>
        /// Android Picker variant. It indexes FilterItemsList by SelectedIndex, which works because
        /// the picker's titles are added in that list's order. For example, index 2 selects the
        /// third filter item.
        /// </summary>
        void HandleEventHandler(object sender, System.EventArgs e)
		{
			FilterItemsNameList = new List<string>();
			FilteredItemsList = new List<MessageObject>();
			foreach (var item in model.FilterItemsList)
			{
				FilterItemsNameList.Add(item.Title);
			}
			PersonalInboxHomeModel.FilterItems selectedItem = model.FilterItemsList[FilterPicker.SelectedIndex];
			if (selectedItem.Title != model.Translation["pi_all_messages"])
			{
				FilteredItemsList = new List<MessageObject>();
				foreach (MessageObject message in model.MessageObjectList)
				{
					foreach (var contribconnection in message.MessageId)
					{
						if (contribconnection.ContribId == selectedItem.Id)
						{
							FilteredItemsList.Add(message);
						}
					}
				}
				MessageListView.ItemsSource = FilteredItemsList;
				UserData.PutInt("FilterIsActive", 1);
			}
			else
			{
                MessageListView.ItemsSource = model.MessageObjectList;
				UserData.PutInt("FilterIsActive", 0);
			}
		}

        /// <summary>
        /// Clears the last options reply each time the page is hidden.
        /// </summary>
        protected override void OnDisappearing()
        {
            Anwser = null;
            base.OnDisappearing();
        }

		public async void GetStudentInfo()
		{
		}

		/// <summary>
		/// Resets the filter flag so the first OnAppearing loads messages, and keeps the loading
		/// stack visible until the model callback shows the list.
		/// </summary>
		public PersonalInboxHomePage(AppSection section) : base(section)
		{
            InitializeComponent();
            UserData.PutInt("FilterIsActive",0);

			if (UsersGroupsModel.I.StudentsDataList != null)
			{
				GetStudentInfo();
			}

            LoadingStack.IsVisible = true;
			MessageListView.IsVisible = false;

			var optionsTapped = new TapGestureRecognizer();
			optionsTapped.Tapped += (s, e) =>
			{
                ChangeFilter();
			};

            var optionsTapped2 = new TapGestureRecognizer();
			optionsTapped2.Tapped += (s, e) =>
			{
				showDisplay();
			};

            OptionsImage.GestureRecognizers.Add(optionsTapped2);

            FilterStack.GestureRecognizers.Add(optionsTapped);

            // Completion callback for the model. It fills the list only when
            // "DataActionPersonalInboxPage" is "true", then resets that flag; otherwise it runs
            // Action. It also fills the picker once, while it is empty.
            model = new PersonalInboxHomeModel(section, () =>
			{
				Device.BeginInvokeOnMainThread(() =>
				{
                    if (UserData.GetString("DataActionPersonalInboxPage", "false") == "true")
					{
						Device.BeginInvokeOnMainThread(() =>
						{
							if (model.MessageObjectList != null)
							{
								if (model.MessageObjectList.Count > 0)
								{
                                    MessageListView.ItemsSource = model.MessageObjectList;
									LoadingStack.IsVisible = false;
									MessageListView.IsVisible = true;
								}
								else
								{
									// With an empty message list, the loading stack stays visible
									// and its label shows the no-messages text instead.
									LoadingLabel.Text = model.Translation["pi_no_messages"];
								}
							}
						});
                        UserData.PutString("DataActionPersonalInboxPage", "false");
					}
					else
					{
						Device.BeginInvokeOnMainThread(() =>
						{
							if (this.Action != null){ this.Action(); }
						});
					}

					if (FilterPicker.Items.Count == 0)
					{
						foreach (PersonalInboxHomeModel.FilterItems item in model.FilterItemsList)
						{
							FilterPicker.Items.Add(item.Title);
						}
						FilterPicker.SelectedIndex = 0;
					}

                    
				});
			});
			this.BindingContext = model;
			// Needs FilterItemsList to hold at least one item as soon as the model is constructed.
			model.FilterText = model.FilterItemsList[0].Title;

			if (UsersGroupsModel.I.StudentsDataList != null)
			{
                if (UsersGroupsModel.I.StudentsDataList.Count>0)
				{
					// With students present, Android swaps the tappable filter row for
					// FilterStack2 with the picker. Other platforms also open the options sheet
					// from the top button.
					if (DeviceInfo.Platform == DevicePlatform.Android)
					{
						// droid
						FilterStack.IsVisible = false;
						FilterStack2.IsVisible = true;
						FilterPicker.SelectedIndexChanged += HandleEventHandler;
					}
					else
					{
						TopButtonStack.GestureRecognizers.Add(optionsTapped2);
						FilterStack.IsVisible = true;
					}

				}
			}
			// On Android the top button row is hidden whether or not students exist.
			if (DeviceInfo.Platform == DevicePlatform.Android){
                TopButtonStack.IsVisible = false;
			}
		}

		async void OnSelection(object sender, SelectedItemChangedEventArgs e)
		{
			if (e.SelectedItem == null) return;
			MessageObject selected = (MessageObject)e.SelectedItem;
            // The detail page gets the entry of model.messageList at the selected object's
            // position in MessageObjectList. That position is looked up in the full list even
            // while a filter is active, so both lists must share order.
            await Navigation.PushAsync(new PersonalInboxDetailPage(this.Section, selected, model.messageList[model.MessageObjectList.IndexOf(selected)]), true);

            ((ListView)sender).SelectedItem = null;
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			OptionsImage.Source = ImageSource.FromResource("Velrivel.Forms.Resources.img.generic37.png");
            // A "true" flag skips one reload and resets the flag, so the next appearance reloads
            // as usual.
            if (UserData.GetString("PersonalInboxDetail", "false") == "true")
			{
				UserData.PutString("PersonalInboxDetail", "false");
			}
			else
			{

                int FilterIsActive = UserData.GetInt("FilterIsActive", 0);

                if (FilterIsActive == 0)
				{
                    var clientId = UserData.GetInt("singlelogin_clientid", 0);
					// Without cached groups, login groups are fetched for the stored client id
					// first. Account info is fetched too when StudentsDataList is still null, and
					// only then are messages loaded.
					if (UsersGroupsModel.I.GroupsList == null)
					{
						UsersGroupsModel.I.GetLoginGroups(null, clientId, () =>
					  {
						  if (UsersGroupsModel.I.StudentsDataList != null)
						  {
							  model.LoadMessages();
						  }
						  else
						  {
							  UsersGroupsModel.I.GetAccountInfo(() =>
															   {
																   model.LoadMessages();
															   });
						  }
					  });
					}
					else
					{
						model.LoadMessages();
					}
				}

			}
		}



	}
}
