/*
 * Contract between a hybrid web view and its platform handler: the handler loads Source on
 * SourceChanged and runs scripts on RequestEvaluateJavaScript; the page's messages come back
 * through InvokeAction as JavaScriptAction.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Controls
{
    public interface IHybridWebView : IView
    {
        event EventHandler<SourceChangedEventArgs> SourceChanged;
        event EventHandler<JavaScriptActionEventArgs> JavaScriptAction;
        event EventHandler<EvaluateJavaScriptAsyncRequest> RequestEvaluateJavaScript;

        WebViewSource Source { get; set; }

        Task EvaluateJavaScriptAsync(EvaluateJavaScriptAsyncRequest request);
        void Refresh();
        void Cleanup();
        void InvokeAction(string data);
    }

    public class SourceChangedEventArgs : EventArgs
    {
        public WebViewSource Source { get; private set; }

        public SourceChangedEventArgs(WebViewSource source)
        {
            Source = source;
        }
    }

    public class JavaScriptActionEventArgs : EventArgs
    {
        public string Message { get; private set; }

        public JavaScriptActionEventArgs(string message)
        {
            Message = message;
        }
    }
}
