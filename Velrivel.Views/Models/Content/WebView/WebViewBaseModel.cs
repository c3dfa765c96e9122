/*
 * Holds the state a web page binds to: a URL with a flag, an HTML source and a URL source, and
 * forward and back navigation commands. Only the two commands raise change notifications when
 * replaced, so changing the other properties does not update bound views.
 */
using Velrivel.Models;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Content.WebView
{
    public class WebViewBaseModel : BaseModel
    {
        public WebViewBaseModel()
        {
        }

        public string Url { get; set; }
        public bool FromUrl { get; set; }

        public HtmlWebViewSource HtmlSource { get; set; }
        public UrlWebViewSource UrlSource { get; set; }

        private Command navigateForwardCommand;
        private Command navigateBackCommand;

        /// <summary>
        /// Replacing this command notifies the bound view, so a control bound to it picks up the
        /// new command.
        /// </summary>
        public Command NavigateForwardCommand
        {
            get { return navigateForwardCommand; }
            set
            {
                navigateForwardCommand = value;
                OnPropertyChanged("NavigateForwardCommand");
            }
        }
        public Command NavigateBackCommand
        {
            get { return navigateBackCommand; }
            set
            {
                navigateBackCommand = value;
                OnPropertyChanged("NavigateBackCommand");
            }
        }
    }
}
