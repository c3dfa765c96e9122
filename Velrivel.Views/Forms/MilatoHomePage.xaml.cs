/*
 * Entry page for the fitness partner section: it shows the logo and routes to the content page
 * when a stored access token exists, or to the login page otherwise. If a token is already present
 * at construction, it pushes the content page and removes itself, so going back skips this page.
 */
using System;
using Velrivel.Core.PCL;
using System.Net.Http;
using Newtonsoft.Json;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using MobileCMS_DTO.Objects;

namespace Velrivel.Forms
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MilatoHomePage : CContentPage
    {
		MilatoHomePageModel model;
		public string AccesToken{ get; set; }
		public MilatoHomePage(MobileCMS_DTO.Objects.AppSection section):base(section)
        {
			InitializeComponent ();

			MilatoLogo.Source = ImageSource.FromResource ("Velrivel.Forms.Resources.img.milato_logo.jpg");
			MilatoLogo.Aspect = Aspect.AspectFit;
			// The model's callback is marshalled to the main thread and does nothing while Action
			// is null.
			model = new MilatoHomePageModel (section, new Action (() => {
				Device.BeginInvokeOnMainThread(async () => {
					if(Action!=null){
						Action.Invoke();
					}
				});
			}));
			BindingContext = model;
			GetUserButton.Clicked += async (object sender, EventArgs e) => {
				
				// The token is read on every tap, so one stored after construction is picked up.
				if(UserData.GetString("MilatoAccesToken","")!=""){
					await Navigation.PushAsync (new MilatoContentPage (section));
				}else{
					await Navigation.PushAsync (new MilatoLogInPage (section), true);
				}

			};
			if (UserData.GetString ("MilatoAccesToken", "") != "") {
				Device.BeginInvokeOnMainThread (async () => {
					await Navigation.PushAsync (new MilatoContentPage (section));
					// Removal runs only after the push completes, so the navigation stack never
					// loses its visible page in between.
					Navigation.RemovePage (this);
				});
			}

		}

		protected async override void OnAppearing(){
			base.OnAppearing ();
		}
    }
}
