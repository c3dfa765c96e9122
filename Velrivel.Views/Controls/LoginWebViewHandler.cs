/*
 * A cross-platform view contract for a login web page whose native rendering lives in a handler
 * that listens to its events. Setting Source raises SourceChanged on the dispatcher.
 * EvaluateJavaScriptAsync and InvokeAction pass script requests and page messages across through
 * events.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Controls
{
	public class LoginWebViewHandler : View, IHybridWebView
	{
		/// <summary>
		/// Starts on a blank page, so Source is never null until it is cleared.
		/// </summary>
		public static readonly BindableProperty SourceProperty =
			BindableProperty.Create(nameof(Source), typeof(WebViewSource), typeof(LoginWebViewHandler), new UrlWebViewSource() { Url = "about:blank" }, BindingMode.TwoWay,
									propertyChanged: OnSourceChanged);


		public static readonly BindableProperty OpenInExternalBrowserProperty =
			BindableProperty.Create(nameof(OpenInExternalBrowser),
									typeof(bool),
									typeof(LoginWebViewHandler),
									false,
									BindingMode.TwoWay);

		public event EventHandler<SourceChangedEventArgs> SourceChanged;

		public event EventHandler<JavaScriptActionEventArgs> JavaScriptAction;

		public event EventHandler<EvaluateJavaScriptAsyncRequest> RequestEvaluateJavaScript;

		public LoginWebViewHandler()
		{
		}

		public async Task EvaluateJavaScriptAsync(EvaluateJavaScriptAsyncRequest request)
		{
			// The handlers run on a thread-pool thread, and the task finishes when they return.
			await Task.Run(() => RequestEvaluateJavaScript?.Invoke(this, request));
		}

		public bool OpenExternal()
		{
			return OpenInExternalBrowser;
		}

		public void Refresh()
		{
			if (Source == null)
				return;

			// Setting the same value again raises no change, so clearing it first makes the
			// handler reload. SourceChanged fires twice, the first time with a null source.
			var source = Source;
			Source = null;
			Source = source;
		}

		public WebViewSource Source
		{
			get { return (WebViewSource)GetValue(SourceProperty); }
			set { SetValue(SourceProperty, value); }
		}

		static void OnSourceChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var webView = bindable as LoginWebViewHandler;

			// The event is queued on the view's dispatcher, so subscribers receive it on the UI
			// thread.
			bindable.Dispatcher.Dispatch(() =>
			{
				webView.SourceChanged?.Invoke(webView, new SourceChangedEventArgs(newValue as WebViewSource));
			});
		}

		public bool OpenInExternalBrowser
		{
			get { return (bool)GetValue(OpenInExternalBrowserProperty); }
			set { SetValue(OpenInExternalBrowserProperty, value); }
		}

		/// <summary>
		/// Only the JavaScriptAction subscribers are dropped; the other events keep theirs.
		/// </summary>
		public void Cleanup()
		{
			JavaScriptAction = null;
		}

		public void InvokeAction(string data)
		{
			JavaScriptAction?.Invoke(this, new JavaScriptActionEventArgs(data));
		}
	}
}
