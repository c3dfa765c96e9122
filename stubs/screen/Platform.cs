// Stand-in for the platform side of MAUI: a do-nothing handler for the window and the shown pages
// (so alerts leave the page's queue) and the alert, action sheet and prompt "dialogs" the screen shows.
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Handlers;

namespace Velrivel.Screen
{
    internal sealed class ScreenHandler : IViewHandler, IWindowHandler
    {
        public static readonly IMauiContext Context = CreateContext();

        IElement _view;

        public IMauiContext MauiContext { get; private set; }
        public IElement VirtualView => _view;
        IView IViewHandler.VirtualView => _view as IView;
        IWindow IWindowHandler.VirtualView => _view as IWindow;
        public object PlatformView => this;
        public object ContainerView => null;
        public bool HasContainer { get; set; }

        static readonly FieldInfo PendingActions = typeof(Page).GetField("_pendingActions", BindingFlags.Instance | BindingFlags.NonPublic);
        static readonly MethodInfo FlushPendingActions = typeof(Page).GetMethod("FlushPendingActions", BindingFlags.Instance | BindingFlags.NonPublic);

        public static void Attach(Element element)
        {
            if (element.Handler == null)
            {
                var handler = new ScreenHandler();
                handler.SetMauiContext(Context);
                element.Handler = handler;
            }
            // Alerts asked for before the page was on the screen wait in its queue, which MAUI empties on
            // NavigatedTo; that has passed by the time the page is shown here, so empty it now.
            if (element is Page { Window: not null } page && PendingActions.GetValue(page) is List<Action> { Count: > 0 })
                FlushPendingActions.Invoke(page, new object[] { page, EventArgs.Empty });
        }

        public void SetMauiContext(IMauiContext mauiContext) => MauiContext = mauiContext;
        public void SetVirtualView(IElement view) => _view = view;
        public void UpdateValue(string property) { }
        // A navigation page asks its platform view to show the new stack; here it is shown at once.
        // A web view goes back or forward through the pages it has shown.
        public void Invoke(string command, object args)
        {
            if (command == nameof(IStackNavigation.RequestNavigation) && _view is IStackNavigation stack && args is NavigationRequest request)
                stack.NavigationFinished(request.NavigationStack);
            else if (_view is WebView web && command == nameof(IWebView.GoBack))
                WebHistory.Of(web).Go(web, -1, WebNavigationEvent.Back);
            else if (_view is WebView forward && command == nameof(IWebView.GoForward))
                WebHistory.Of(forward).Go(forward, 1, WebNavigationEvent.Forward);
        }
        public void DisconnectHandler() => _view = null;
        public Size GetDesiredSize(double widthConstraint, double heightConstraint) => Size.Zero;
        public void PlatformArrange(Rect frame) { }

        // The window's alert manager looks these up by key in the handler's services.
        static IMauiContext CreateContext()
        {
            var services = new ServiceCollection();
            services.AddKeyedSingleton<Func<Page, AlertArguments, Task<bool>>>("Microsoft.Maui.Controls.DisplayAlert",
                (_, _) => (page, a) => Dialog.Show(new Dialog(a.Title, a.Message, null, a.Accept, a.Cancel), d => d.Choice != null && d.Choice == a.Accept));
            services.AddKeyedSingleton<Func<Page, ActionSheetArguments, Task<string>>>("Microsoft.Maui.Controls.DisplayActionSheet",
                (_, _) => (page, a) => Dialog.Show(new Dialog(a.Title, null, null, (a.Buttons ?? Enumerable.Empty<string>()).Append(a.Destruction).Append(a.Cancel).ToArray()) { Kind = "choose", BackAnswer = a.Cancel }, d => d.Choice));
            services.AddKeyedSingleton<Func<Page, PromptArguments, Task<string>>>("Microsoft.Maui.Controls.DisplayPrompt",
                (_, _) => (page, a) => Dialog.Show(new Dialog(a.Title, a.Message, a.Placeholder ?? "", a.Accept, a.Cancel) { Kind = "prompt", Text = a.InitialValue }, d => d.Choice == a.Accept ? d.Text ?? "" : null));
            services.AddSingleton<Microsoft.Maui.Animations.IAnimationManager, Animations>();
            return new MauiContext(services.BuildServiceProvider());
        }
    }

    // The pages a web view has shown: its source, then each link the user followed ("type N url"),
    // and where back and forward have brought it. A new source, or a changed address of it, starts over.
    internal sealed class WebHistory
    {
        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<WebView, WebHistory> All = new();
        readonly List<string> _pages = new List<string>();
        WebViewSource _source;
        string _loaded;
        int _at;

        public static WebHistory Of(WebView web)
        {
            var history = All.GetValue(web, _ => new WebHistory());
            var html = (web.Source as HtmlWebViewSource)?.Html ?? "";
            var loads = (web.Source as UrlWebViewSource)?.Url ?? (html.Length > 200 ? html.Substring(0, 200) + "..." : html);
            if (history._pages.Count == 0 || history._source != web.Source || history._loaded != loads)
            {
                history._source = web.Source;
                history._loaded = loads;
                history._pages.Clear();
                history._pages.Add(loads);
                history._at = 0;
                history.Go(web, 0, WebNavigationEvent.NewPage);
            }
            return history;
        }

        public string Shown => _pages[_at];

        public void Follow(WebView web, string url)
        {
            if (((IWebView)web).Navigating(WebNavigationEvent.NewPage, url))
                return;
            _pages.RemoveRange(_at + 1, _pages.Count - _at - 1);
            _pages.Add(url);
            Go(web, 1, WebNavigationEvent.NewPage);
        }

        public void Go(WebView web, int step, WebNavigationEvent how)
        {
            _at = Math.Clamp(_at + step, 0, _pages.Count - 1);
            ((IWebView)web).CanGoBack = _at > 0;
            ((IWebView)web).CanGoForward = _at < _pages.Count - 1;
            if (step != 0)
                ((IWebView)web).Navigated(how, Shown, WebNavigationResult.Success);
        }
    }

    // Animations run on frames of the UI thread (60 a second), as on the phone.
    internal sealed class Animations : Microsoft.Maui.Animations.AnimationManager
    {
        public Animations() : base(new Frames()) { }

        sealed class Frames : Microsoft.Maui.Animations.Ticker
        {
            IDispatcherTimer _timer;
            public override bool IsRunning => _timer?.IsRunning == true;

            public override void Start()
            {
                if (_timer == null)
                {
                    _timer = Dispatcher.GetForCurrentThread().CreateTimer();
                    _timer.Interval = TimeSpan.FromMilliseconds(1000.0 / MaxFps);
                    _timer.Tick += (_, _) => Fire?.Invoke();
                }
                _timer.Start();
            }

            public override void Stop() => _timer?.Stop();
        }
    }

    // An alert, action sheet or prompt waiting for its answer; the first pending one is shown on top.
    internal sealed class Dialog
    {
        public static readonly List<Dialog> Pending = new List<Dialog>();

        Action _complete;

        public Dialog(string title, string message, string placeholder, params string[] buttons)
        {
            Title = title;
            Message = message;
            Placeholder = placeholder;
            Buttons = buttons.Where(b => !string.IsNullOrEmpty(b)).ToList();
        }

        public string Title { get; }
        public string Message { get; }
        public string Placeholder { get; }
        public IList<string> Buttons { get; }
        public bool IsPrompt => Placeholder != null;
        public string Text { get; set; }
        public string Choice { get; private set; }
        public string BackAnswer { get; set; }
        public string Kind { get; set; } = "alert";

        public static Task<T> Show<T>(Dialog dialog, Func<Dialog, T> result)
        {
            var tcs = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
            dialog._complete = () => tcs.TrySetResult(result(dialog));
            lock (Pending)
                Pending.Add(dialog);
            return tcs.Task;
        }

        public void Close(string choice)
        {
            Choice = choice;
            lock (Pending)
                Pending.Remove(this);
            _complete();
        }
    }
}
