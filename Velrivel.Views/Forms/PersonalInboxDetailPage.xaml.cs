/*
 * Builds the detail view for one inbox message. The constructor hands only the message body to the
 * view model, which renders the HTML body and tracks its height, and fills title, addressee, date
 * and image straight onto the controls. Platform checks decide two things: whether sharing appears
 * as a tappable options image on Android or a toolbar item on iOS, and whether the document link
 * opens in an in-app web view on iOS or through the system on Android.
 */
using System;
using System.Linq;
using Velrivel.Core.PCL;
using System.Net.Http;
using Newtonsoft.Json;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using MobileCMS_DTO.Objects;

namespace Velrivel.Forms
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PersonalInboxDetailPage : CContentPage
    {
		PersonalIboxDetailModel model;
		
        public PersonalInboxDetailPage(AppSection section,MessageObject item, MobileCMS_DTO.ContentObject content) : base(section)
        {
			InitializeComponent ();

			// Only the body goes into the model; every other message field is written directly to
			// controls below, so those values are not bound and won't follow later model changes.
			model = new PersonalIboxDetailModel (item.FullBody);
			BindingContext = model;

			model.ShareString = string.Format ("{0}\n{1}", item.FullTitle, item.FullBody);
			var tgr = new TapGestureRecognizer();
			tgr.Tapped+=async (s, e) => {
			};
			if (DeviceInfo.Platform == DevicePlatform.Android) {
				OptionsImage.GestureRecognizers.Add(tgr);
				OptionsImage.Source = ImageSource.FromStream (() => Helper.GetColoredImageColor1 ("contact2.png"));
				OptionsImage.IsVisible = true;
			}else if(DeviceInfo.Platform == DevicePlatform.iOS){
				ToolbarItems.Add(new ToolbarItem(model.Translation["pi_share"], "", async () => {
				}, ToolbarItemOrder.Default, 0));
			}
			

			// The document button is made visible only for a non-empty link, so the click handler
			// below only becomes reachable when there is a link to open.
			if(!string.IsNullOrEmpty(item.DocumentLink)){
				DocumentButton.IsVisible = true;
			}

			// Device.OnPlatform runs the first action on iOS and the second on Android.
			DocumentButton.Clicked += (object sender, EventArgs e) => Device.OnPlatform(
				() => { DataHelper.OpenUrlWithWebView(item.DocumentLink);}, //ios
				() => { var uri = new Uri(item.DocumentLink); Launcher.OpenAsync(uri);});//android
			messageTitle.Text = item.FullTitle;	
			// Both branches assign the addressee; the second substitutes an empty string when the
			// name is null.
			if(item.ImageTypeString=="pi_personal.png"){
				PersonLabel.Text = item.AdressedNameText;	
			}else{
				PersonLabel.Text = item.AdressedNameText??"";	
			}
			dateLabel.Text = item.MessageDate;

			// MessageImageString must be non-null here, since Contains is called on it; any value
			// containing "pi_blur" hides the whole image section instead of showing MessageImage.
			if(!item.MessageImageString.Contains("pi_blur")){
				ImageStack.IsVisible = true;
				messageImage.Source = item.MessageImage;	
			}else{
				ImageStack.IsVisible = false;			
			}
		}



		protected override void OnDisappearing(){
			
			base.OnDisappearing ();
		}




		public async void OnShareClicked(object sender, EventArgs e){

			Device.BeginInvokeOnMainThread(async () => {

			});
		}
    }
}
