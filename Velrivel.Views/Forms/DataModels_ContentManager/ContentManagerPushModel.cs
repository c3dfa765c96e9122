/*
 * Lets a manager compose a push message and send it to a branch and interest group. Building the
 * model immediately starts LoadInterest, whose completion handler fills Items through
 * FillListInterest (or with a failure placeholder) and then runs the screen's action so the page
 * can refresh. SendPushMessage picks the branch from stored user data or BranchId, and sends
 * InterestId unless the failure placeholder is selected. Its completion handler shows an alert,
 * pops the page on success and re-enables the send button. Items, Branches, ButtonEnabled and
 * LetterCounter notify on change; the plain text properties do not.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Velrivel.Core.PCL;
using MobileCMSServiceReference;
using Microsoft.Maui.Controls;
using Velrivel.AppLogic;
using MobileCMS_DTO.Objects;
using MobileCMS_DTO.GenericObjects;

namespace Velrivel.Forms.DataModels_ContentManager
{
	public class ContentManagerPushModel : MainDataModel, INotifyPropertyChanged
	{
		private Action _action;
		/// <summary>
		/// Starts at 200; this model never changes it itself, callers set LetterCounter and the
		/// setter notifies the bound page.
		/// </summary>
		private int _lettercounter;
		private List<InterestListItem> _items;
		private List<BranchListItem> _branches;
		private bool _buttonenabled;
		#region constructor
		// ---------------------------------------------------------------
		public ContentManagerPushModel (Action action)
		{
			_lettercounter = 200;
			_items = new List<InterestListItem> ();
			_branches = new List<BranchListItem> ();
			_buttonenabled = true;
			// InterestId starts at 999, and SendPushMessage sends whatever value it holds unless
			// the load-failure entry is selected.
			InterestId = 999;
			this._action = action;
			PushLabel = "Voer hieronder uw pushbericht in";
			PushTitle = "Pushbericht".ToUpper();
			BranchLabel = " Selecteer de vestiging";
			SendMessage = " Klik op de knop hieronder om te verzenden";
			this.InterestLabel = "Selecteer het interessegebied";

			// The interest fetch starts as soon as the model is built; its completion handler is
			// what fills Items and runs _action.
			this.LoadInterest();

		}
		#endregion

		#region NotifyPropertyChanged
		// ---------------------------------------------------------------
		public event PropertyChangedEventHandler PropertyChanged;

		private void NotifyPropertyChanged(String propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

		#region properties
		// ---------------------------------------------------------------
		public string PushLabel { get; set; }
		public int BranchId { get; set; }
		public string BranchLabel { get; set; }
		public string SendMessage { get; set; }
		public string PushTitle { get; set; }
		public string Test { get; set; }
		public string InterestLabel { get; set; }
		public string InterestTitle { get; set; }
		public int InterestId { get; set; }
		public int LetterCounter{
			get{ return _lettercounter;}
			set {_lettercounter = value;
					NotifyPropertyChanged("LetterCounter");
			}
		}
		public List<InterestListItem> Items
		{
			get { return _items; }
			set
			{
				_items = value;
				NotifyPropertyChanged("Items");
			}
		}
		public List<BranchListItem> Branches
		{
			get { return _branches; }
			set
			{
				_branches = value;
				NotifyPropertyChanged("Branches");
			}
		}
		public bool ButtonEnabled
		{
			get { return _buttonenabled; }
			set
			{
				_buttonenabled = value;
				NotifyPropertyChanged("ButtonEnabled");
			}
		}
		#endregion

		#region methods
			public void LoadInterest()
			{
				MobileCMSServiceReference.MobileCMSServiceClient client = WcfClient.Get();
				GetContribContentItemsRequest request = new GetContribContentItemsRequest ();

				//AppId is the Id of the current app you're working in
				request.AppId = UserData.GetInt ("appid", 0);
				//The page you are loading is a Interest 550
				request.ContentType = MobileCMSServiceReference.ContentType.interessegebieden;
				// The enum's ToString gives the member name, so with appid 12 the hashed string is
				// interessegebieden12.
				request.Hash = DataHelper.PasswordHash(request.ContentType.ToString() + request.AppId.ToString());
			
				client.GetContribContentItemsCompleted += (sender, e) => {

					// On failure Items is replaced by a single placeholder entry. SendPushMessage
					// compares InterestTitle with this exact text, so both strings must stay
					// identical.
					if(e.Error != null)
					{
						List<InterestListItem> tempitems = new List<InterestListItem>();
						tempitems.Add (new InterestListItem{ Title = "Problemen bij het laden"});
						Items = tempitems;
						_action.Invoke ();
					}
					else
					{
						// A null content list returns without touching Items or running _action,
						// so the list keeps its previous value, which is empty after construction.
						if(e.Result.Content == null)
						{
							return;
						}
						List<ContribContent> InterestCat = new List<ContribContent>(e.Result.Content);
						FillListInterest (InterestCat);
					}
				};
					
				client.GetContribContentItemsAsync (request);
			}
		// ---------------------------------------------------------------
		public void SendPushMessage(string message)
		{
			MobileCMSServiceReference.MobileCMSServiceClient client = WcfClient.Get();
			SendNotificationRequest request = new SendNotificationRequest();
			request.AppId = UserData.GetInt("appid", 0);
			// A stored branchid other than 0 wins over the BranchId property: stored 4 with
			// BranchId 7 sends 4, and stored 0 sends 7.
			if(UserData.GetInt("branchid", 0) != 0)
				request.BranchId = UserData.GetInt("branchid", 0);
			else
				request.BranchId = BranchId;
			if(InterestTitle == "Problemen bij het laden")
			{
				request.IntresseId = null;
			}
			else
			{
				request.IntresseId = InterestId;
			}

			// Only app id and branch id are hashed, concatenated without a separator, so 12 and 4
			// give 124; the message and interest id are not covered.
			request.Hash = DataHelper.PasswordHash(request.AppId.ToString() + request.BranchId.ToString());
			request.Message = message;

			// This method never sets ButtonEnabled to false. The handler sets it back to true on
			// both outcomes; on success it does so only after queuing the page pop on the main
			// thread.
			client.SendNotificationCompleted += (se, ev) => 
			{
				if ( ev.Error != null)
				{
					try{
						Device.BeginInvokeOnMainThread(() => {				
							Application.Current.MainPage.DisplayAlert ("Verzenden mislukt", "Probeer opnieuw uw pushbericht te versturen",Translation["pi_ok"]);			
						});
					}catch(Exception){
						Device.BeginInvokeOnMainThread(() => {				
							if(DeviceInfo.Platform == DevicePlatform.Android)
								DataHelper.ShowAndroidToast("Probeer opnieuw uw pushbericht te versturen");
						});	
					}
					ButtonEnabled = true;
				}
				else
				{
					try{
						Device.BeginInvokeOnMainThread(() => {				
							Application.Current.MainPage.DisplayAlert ("Pushbericht verzonden", "Het pushbericht is verzonden, dit bericht staat in de wachtrij om naar uw gebruikers te worden verzonden.",Translation["pi_ok"]);			
						});
					}catch(Exception){
						Device.BeginInvokeOnMainThread(() => {				
							if(DeviceInfo.Platform == DevicePlatform.Android)
								DataHelper.ShowAndroidToast("Het pushbericht is verzonden, dit bericht staat in de wachtrij om naar uw gebruikers te worden verzonden.");
						});	
					}
					Device.BeginInvokeOnMainThread(() => {	
						Application.Current.MainPage.Navigation.PopAsync(true);
						ButtonEnabled = true;
					});
				}
			};
			client.SendNotificationAsync (request);
		}
		#endregion

		#region fill interests
			public void FillListInterest(List<ContribContent> InterestCat)
			{
				List<InterestListItem> tempList = new List<InterestListItem> ();
				List<InterestListItem> listToShow = new List<InterestListItem> ();

				tempList.Add( new InterestListItem{ Title = "Alle interessegebieden" });
				foreach (ContribContent cat in InterestCat) {
					// Each content item's Object is deserialized into a Category, whose Name
					// becomes the shown title.
					var item = DataHelper.DeserializeObject<Category> (cat.Object);
					tempList.Add (new InterestListItem () { Title = item.Name, Category = item });
				}

				//Filter interestgroups and add the selected interestgroup in the list
				int groupId = UserData.GetInt ("interestgroupid", 0);
				// With a stored interestgroupid, only matching categories remain, which also drops
				// the leading all-groups entry because it has no Category. For example, groupId 5
				// over categories 3 and 5 leaves just 5. With 0 the full list is shown, the
				// all-groups entry first.
				if(groupId != 0)
				{
					//Filter
					foreach (var choice in tempList) {
						if(choice.Category != null)
							if(choice.Category.ContribId == groupId)
								listToShow.Add (choice);
					}
					//Add to the list
					Items = listToShow;
				}else
				{
					Items = tempList;
				}
				// Runs after Items is set, so the page sees the final list.
				_action.Invoke ();
			}
		#endregion
	}

	/// <summary>
	/// One entry in the interest picker; Category is null for the all-groups entry and the
	/// load-failure placeholder, and Title defaults to empty.
	/// </summary>
	public class InterestListItem
	{
		private Category _category = null;
		public Category Category 
		{
			get { return _category; }
			set { _category = value; }
		}
		private string _title = string.Empty;
		public string Title 
		{
			get { return _title; }
			set { _title = value; }
		}
	}
}
