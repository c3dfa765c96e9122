/*
 * Reports the display height of an HTML fragment through a callback. It first reports an estimate
 * from the tag count at once. It then loads the HTML into an offscreen WebView and reports heights
 * from two later sources: the WebView's own ContentHeight when loading finishes, and a value the
 * page passes back through a JavaScript bridge. Only heights above the first estimate are
 * reported, so the caller's height grows and never drops below the estimate.
 */
using System;
using Microsoft.Maui.Controls;
using Java;
using Android.Webkit;
using Java.Interop;
using Velrivel.CMSApi;
using WebView = Android.Webkit.WebView;


[assembly: Microsoft.Maui.Controls.Dependency(typeof(Velrivel.Core.Droid.WebviewContentSizeImplementation))]
namespace Velrivel.Core.Droid
{
	public class WebviewContentSizeImplementation: Velrivel.Core.PCL.IWebviewContentSize
	{



		public void ObserveWebviewContentHeight(string HTML, Action<double> OnHeightChanged){

			WebView webview = null;


			// HTML must not be null, since the split runs before the try. For example
			// "<p>a</p><p>b</p>" splits into 5 pieces, giving 5 / 2 * 16 + 16 = 56.
			int ParagraphCount = HTML.Split(new char[]{ '<' }).Length;
			float MinimumHeight = (float)ParagraphCount / 2.0f * 16.0f + 16.0f;
			float ScreeDensity = 1.0f;
			try{
					// The estimate is reported synchronously, before the WebView exists.
					OnHeightChanged(MinimumHeight);

					// The view is built on the application context and never attached to a window.
					webview = new WebView (Android.App.Application.Context);

					webview.LayoutParameters = new Android.Views.ViewGroup.LayoutParams(
						Android.App.Application.Context.Resources.DisplayMetrics.WidthPixels, 2600);

					ScreeDensity = Android.App.Application.Context.Resources.DisplayMetrics.Density;

			}

			catch {
					// If the view cannot be created, the caller keeps only the estimate it already
					// received.
					return;
			}
			PageFinishedClient client = new PageFinishedClient ();

			webview.SetWebViewClient (client);
			// Scripts must run for the injected HtmlViewer bridge and the page's own resize call.
			webview.Settings.JavaScriptEnabled = true;
			webview.SaveEnabled = true;

			JsObject jsObject = new JsObject();
			// The name "jsInterface" must match the name used by the script that OnPageFinished
			// injects.
			webview.AddJavascriptInterface (jsObject, "jsInterface"); 

			// JavaScript interface calls arrive on a thread other than the UI thread, so
			// OnHeightChanged may run there.
			jsObject.OnSizeChange += delegate 
			{                                

					float PixelHight = (float)jsObject.ContentHeight;
					if (PixelHight == 0)
						return;

					// The script value is in screen pixels and is turned into dp. For example, 900
					// at density 3 gives 300 - 2 = 298, which is reported only if it is above
					// MinimumHeight.
					float DPHeight = PixelHight / ScreeDensity - 2.0f;

					if (DPHeight > MinimumHeight)
					{
						OnHeightChanged(Math.Max(1, DPHeight));
					}

			};

			client.PageFinished += delegate
			{

					// Unlike the bridge path, WebView.ContentHeight is used without dividing by
					// the density.
					float PixelHight = (float)webview.ContentHeight;
					if (PixelHight == 0)
						return;

					float DPHeight = PixelHight - 2.0f;

					if (DPHeight > MinimumHeight)
					{
						OnHeightChanged(Math.Max(1, DPHeight));
					}

			};

			// A null base URL and history URL; the MIME type and encoding come from the DTO
			// constants.
			webview.LoadDataWithBaseURL (null, HTML, MobileCMS_DTO.Helpers.Constants.HTML_Parser_Tag,  MobileCMS_DTO.Helpers.Constants.HTML_Encoding_Tag, null);

		}


		/// <summary>
		/// A WebViewClient that adds the bridge script and then raises PageFinished each time a
		/// page finishes loading.
		/// </summary>
		private class PageFinishedClient : WebViewClient
		{
			private EventHandler m_OnPageLoaded;

			/// <summary>
			/// Gets triggered when page load finished.
			/// </summary>
			public event EventHandler PageFinished
			{
				// A compare-and-swap loop: it retries when another thread changed the handler
				// between the read and the swap, so no subscription is lost.
				add
				{
					EventHandler handler = m_OnPageLoaded;
					EventHandler assumed;
					do
					{
						assumed = handler;
						handler = System.Threading.Interlocked.CompareExchange(ref m_OnPageLoaded, (EventHandler)System.Delegate.Combine(assumed, value), assumed);
					}
					while (handler != assumed);
				}
				remove
				{
					EventHandler handler = m_OnPageLoaded;
					EventHandler assumed;
					do
					{
						assumed = handler;
						handler = System.Threading.Interlocked.CompareExchange(ref m_OnPageLoaded, (EventHandler)System.Delegate.Remove(assumed, value), assumed);
					}
					while (handler != assumed);
				}
			}

			public override void OnPageFinished (Android.Webkit.WebView view, string Url)
			{
				// Defines HtmlViewer.resize so that page script calling HtmlViewer.resize(h)
				// forwards h to JsObject.getContentHeight.
				view.LoadUrl (
					"javascript:HtmlViewer = {  resize: function (height) { jsInterface.getContentHeight(height); } };");
				base.OnPageFinished (view, Url);

				// Raised after the script is injected, with null event arguments.
				if (m_OnPageLoaded != null)
					m_OnPageLoaded (this, null);
			}

		}

		/// <summary>
		/// Derives from Java.Lang.Object so that it can be passed to AddJavascriptInterface and
		/// called from page script.
		/// </summary>
		public class JsObject: Java.Lang.Object
		{

			private EventHandler m_OnSizeChange;
			/// <summary>
			/// Holds the last integer height the page sent, including zero or negative values.
			/// </summary>
			public int ContentHeight;


			/// <summary>
			/// Gets triggered when the content height is reported.
			/// </summary>
			public event EventHandler OnSizeChange
			{
				add
				{
					EventHandler handler = m_OnSizeChange;
					EventHandler assumed;
					do
					{
						assumed = handler;
						handler = System.Threading.Interlocked.CompareExchange(ref m_OnSizeChange, (EventHandler)System.Delegate.Combine(assumed, value), assumed);
					}
					while (handler != assumed);
				}
				// The same retry loop as add, using Delegate.Remove.
				remove
				{
					EventHandler handler = m_OnSizeChange;
					EventHandler assumed;
					do
					{
						assumed = handler;
						handler = System.Threading.Interlocked.CompareExchange(ref m_OnSizeChange, (EventHandler)System.Delegate.Remove(assumed, value), assumed);
					}
					while (handler != assumed);
				}
			}



			/// <summary>
			/// Export and JavascriptInterface expose this method to the page under the name
			/// getContentHeight.
			/// </summary>
			[Export("getContentHeight")]
			[JavascriptInterface]
			public void getContentHeight(string value)
			{
				int intParsedValue;
				// A null or non-integer value, such as "12.5", is ignored and leaves ContentHeight
				// unchanged.
				if (value == null || !int.TryParse(value, out intParsedValue))
					return;

				ContentHeight = int.Parse(value);

				// Zero or negative heights are stored but raise no event.
				if(intParsedValue > 0)
					if (m_OnSizeChange != null)
						m_OnSizeChange(this, null);

			}

		}

	}
}
