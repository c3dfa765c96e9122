/*
 * View model for the message detail: it wraps the message body in an embedded HTML template,
 * exposes it as a web view source and reports the rendered height so the web view can be sized to
 * its content. HtmlContent builds the source once and caches it. HtmlContentHeight returns the
 * last known height, starting at 500, and on every read asks the platform IWebviewContentSize
 * service to measure the HTML. When a different height comes back it stores it and raises change
 * notifications, which makes bindings read the height again and measure once more until the value
 * settles.
 */
using System;
using Velrivel.Core.PCL;
using System.Net.Http;
using Newtonsoft.Json;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using MobileCMS_DTO.Objects;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Reflection;

namespace Velrivel.Forms
{
	public class PersonalIboxDetailModel : MainDataModel, INotifyPropertyChanged
	{
		public string MessageTitle{ get; set;	}
		public string MessageBody{ get; set;	}
		public string PersonName{ get; set;	}
		public string ShareString{ get; set;	}

		public PersonalIboxDetailModel(string bodyText){
			this.MessageBody = bodyText;
		}

		#region save _HtmlContent129
		HtmlWebViewSource _HtmlContent=null;

		// save _HtmlContent layout Height
		double _HtmlContentHeight = 500;

		// Create the OnPropertyChanged method to raise the event 
		public event PropertyChangedEventHandler PropertyChanged;
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		public bool ContainsBody{
			get{
				return !string.IsNullOrEmpty (MessageBody);
			}
		}

		string FileContent {
			get {
				string html = "";
				// An empty body yields an empty string and skips loading the template entirely.
				if (!string.IsNullOrEmpty (MessageBody)) {
					String cssurl = "https://cms.contentsite.example/getcss.aspx?appid=" + DataHelper.GetAppConfig().AppId;
					html = ResourceLoader.GetEmbeddedResourceString (typeof(PersonalIboxDetailModel).GetTypeInfo ().Assembly, "Resources.templates.onlycontent.html");
					// Running before string.Format with doubled braces lets the template write literal
					// braces as square brackets without breaking Format; the body is left as it is.
					html = html.Replace ("[", "{{").Replace ("]", "}}"); // because of conflict with codeview/xamarin formats
					// replace app colors and top image
					html = string.Format (html, cssurl, Helper.GetHexStringForColor (AppColor1), Helper.GetHexStringForColor (AppColor5), "", "", "", MessageBody, "");
				}
				return html;
			}
		}
		public HtmlWebViewSource HtmlContent {
			get { 
				// Built at most once; it stays null for as long as the body is empty, and the
				// cached source is reused even if MessageBody changes later.
				if (_HtmlContent == null) {
					if (!string.IsNullOrEmpty (MessageBody)) {

						_HtmlContent = new HtmlWebViewSource ();

						_HtmlContent.Html = FileContent;
					}
				}
				return _HtmlContent;
			}
		}

		/// <summary>
		/// Gets the content observed height.
		/// It will raise the changed item if the content height changed...
		/// </summary>
		/// <value>The HTML content height.</value>
		public double HtmlContentHeight {
			get {
				if (!string.IsNullOrEmpty (MessageBody)) {

					// Measuring starts asynchronously on the main thread, so this getter always
					// returns the cached value first and the measured height arrives later through
					// the callback.
					Device.BeginInvokeOnMainThread(() => {
						IWebviewContentSize iWvH=DependencyService.Get<IWebviewContentSize>();
						iWvH.ObserveWebviewContentHeight(FileContent,(Double Height) => {
							// Notifying only on a change stops the read–measure–notify cycle:
							// stored 500, measured 830, store and notify; the next read measures
							// 830 again and raises nothing.
							if(Height!=_HtmlContentHeight){
								_HtmlContentHeight = Height;
								NotifyPropertyChanged ("HtmlContentHeight");
								// A null property name tells listeners that all properties may
								// have changed.
								NotifyPropertyChanged (null);
							}

						});
					});
				}

				return _HtmlContentHeight;
			}
		}

		#endregion

	}
}
