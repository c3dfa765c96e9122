/*
 * A view-model for a web view that switches between a Twitter and a Facebook mobile page. The
 * constructor finds each account name, lets a non-empty local setting win over branch data, and
 * builds the URLs. Where both exist, the Facebook page is shown first. The show commands swap the
 * visibility flags and the highlight colours, and change the Url of the one shared
 * ActiveSocialUrl. Most properties are auto-properties that do not notify, so those methods raise
 * PropertyChanged themselves.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Logic;
using System;
using System.Text;
using Microsoft.Maui.Controls;
namespace Velrivel.Views
{
    public class SocialMediaModel : Velrivel.Models.BaseModel
    {
        /// <summary>
        /// This one object is kept for the model's life. Switching pages changes its Url and does
        /// not replace it.
        /// </summary>
        public UrlWebViewSource ActiveSocialUrl { get; set; }
        public bool ButtonsVisible { get; set; }
        public string TwitterUrl { get; set; }
        public bool TwitterVisible { get; set; }
        public Color TwitterColor { get; set; }
        public Command ShowTwitterCommand { get; set; }
        public string FacebookUrl { get; set; }
        public bool FacebookVisible { get; set; }
        public Color FaceBookColor { get; set; }
        public Command ShowFacebookCommand { get; set; }
        public ImageSource NavigateBackIcon { get; set; }
        public ImageSource NavigateForwardIcon { get; set; }
        /// <summary>
        /// Unlike the other properties, the back and forward commands and their enabled flags raise
        /// PropertyChanged in their setters. They can therefore be changed after binding.
        /// </summary>
        private Command navigateForwardCommand;
        public Command NavigateForwardCommand
        {
            get
            {
                return navigateForwardCommand;
            }
            set
            {
                navigateForwardCommand = value;
                OnPropertyChanged("NavigateForwardCommand");
            }
        }
        private Command navigateBackCommand;
        public Command NavigateBackCommand
        {
            get
            {
                return navigateBackCommand;
            }
            set
            {
                navigateBackCommand = value;
                OnPropertyChanged("NavigateBackCommand");
            }
        }
        private bool backEnabled;
        public bool BackEnabled
        {
            get
            {
                return backEnabled;
            }
            set
            {
                backEnabled = value;
                OnPropertyChanged("BackEnabled");
            }
        }
        private bool forwardEnabled;
        public bool ForwardEnabled
        {
            get
            {
                return forwardEnabled;
            }
            set
            {
                forwardEnabled = value;
                OnPropertyChanged("ForwardEnabled");

            }
        }
        public SocialMediaModel() : base()
        {
            ActiveSocialUrl = new UrlWebViewSource();
            string twitterUser = App.BranchData.GetBranchData("CustomerTwitter");
            // A non-empty local value overrides the branch value; an empty one keeps it.
            string lTwitter = App.LocalData.GetString("branchTwitter");
            if (!String.IsNullOrEmpty(lTwitter))
                twitterUser = lTwitter;

            string customerFacebook = App.BranchData.GetBranchData("CustomerFacebook");
            string localFacebookSetting = App.LocalData.GetString("branchFacebook");
            if (!String.IsNullOrEmpty(localFacebookSetting))
                customerFacebook = localFacebookSetting;

            // The switch buttons appear only when both accounts are set; with one account there is
            // nothing to switch to.
            ButtonsVisible = !string.IsNullOrEmpty(twitterUser) && !string.IsNullOrEmpty(customerFacebook);

            // The Twitter block runs first and the Facebook block second. With both set, for
            // example Twitter "a" and Facebook "b", ActiveSocialUrl ends as m.facebook.com/b, with
            // only FacebookVisible true.
            if (!string.IsNullOrEmpty(twitterUser))
            {
                var url = $"http://mobile.twitter.com/{twitterUser}";
                TwitterUrl = url;
                ActiveSocialUrl.Url = url;

                TwitterVisible = true;
                FacebookVisible = false;
                // Color1 marks the active page and Color6 the inactive one.
                FaceBookColor = Color6;
                TwitterColor = Color1;
            }
            if (!string.IsNullOrEmpty(customerFacebook))
            {
                var url = $"http://m.facebook.com/{customerFacebook}";
                FacebookUrl = url;
                ActiveSocialUrl.Url = url;
                TwitterVisible = false;
                FacebookVisible = true;
                FaceBookColor = Color1;
                TwitterColor = Color6;
            }
            ShowFacebookCommand = new Command(ShowFaceBook);
            ShowTwitterCommand = new Command(ShowTwitter);
            // Both arrow icons are drawn in Color6 from the "feather" set.
            NavigateBackIcon = ImageLoader.GetSvgImage("feather", "Arrow-Left", Color6);
            NavigateForwardIcon = ImageLoader.GetSvgImage("feather", "Arrow-Right", Color6);
        }
        public void ShowFaceBook()
        {
            // A repeated tap on the page already shown does nothing.
            if (ActiveSocialUrl.Url != FacebookUrl)
            {
                TwitterVisible = false;
                OnPropertyChanged("TwitterVisible");
                FacebookVisible = true;
                OnPropertyChanged("FacebookVisible");
                FaceBookColor = Color1;
                OnPropertyChanged("FaceBookColor");
                TwitterColor = Color6;
                OnPropertyChanged("TwitterColor");
                ActiveSocialUrl.Url = FacebookUrl;
                OnPropertyChanged("ActiveSocialUrl");
            }
        }
        public void ShowTwitter()
        {
            // This mirrors ShowFaceBook with the roles reversed.
            if (ActiveSocialUrl.Url != TwitterUrl)
            {
                TwitterVisible = true;
                OnPropertyChanged("TwitterVisible");
                FacebookVisible = false;
                OnPropertyChanged("FacebookVisible");
                FaceBookColor = Color6;
                OnPropertyChanged("FaceBookColor");
                TwitterColor = Color1;
                OnPropertyChanged("TwitterColor");
                ActiveSocialUrl.Url = TwitterUrl;
                OnPropertyChanged("ActiveSocialUrl");
            }
        }
    }
}
