// Stand-in for the phone's screen and touch input: shows the current page (or the pending alert)
// as numbered text and delivers "tap N", "type N text" and "back" the way a touch would.
using Microsoft.Maui.Dispatching;

namespace Velrivel.Screen
{
    public static class Screen
    {
        static UiThread _ui;
        static readonly List<Exception> _errors = new List<Exception>();

        public static TextWriter Log { get; set; } = Console.Error;

        public static IReadOnlyList<Exception> Errors
        {
            get { lock (_errors) return _errors.ToArray(); }
        }

        // Installs the UI thread as MAUI's dispatcher; call before anything of MAUI runs.
        public static void Start()
        {
            if (_ui != null)
                return;
            _ui = new UiThread();
            _ui.AfterWork += Refresh;
            DispatcherProvider.SetCurrent(_ui);
        }

        /// <summary>The platform gives an application its context as soon as it is loaded (before its first page).</summary>
        public static void Load(Application application) => ScreenHandler.Attach(application);

        public static T Invoke<T>(Func<T> func) => _ui.Invoke(func);

        public static void Invoke(Action action) => _ui.Invoke(() => { action(); return 0; });

        // The page the user sees: the top modal page (popups), else the shown page of the main page.
        public static Page Current => Invoke(() => Shown(out _));

        // Title and message of the alert, action sheet or prompt waiting for an answer, or null.
        public static string Pending => Invoke(() => Top() is Dialog d ? string.Join("\n", new[] { d.Title, d.Message }.Where(t => !string.IsNullOrEmpty(t))) : null);

        public static string Render() => Invoke(() => Draw().ToString());

        public static void Tap(int n) => Invoke(() => Target(n).Tap());

        public static void Type(int n, string text) => Invoke(() => Target(n).Type(text));

        // The same, for the first numbered element whose line contains label.
        public static void Tap(string label) => Invoke(() => Target(label).Tap());

        public static void Type(string label, string text) => Invoke(() => Target(label).Type(text));

        // Answers the pending dialog with a button's text or number, or (for a prompt) the text to enter.
        public static void Answer(string answer) => Invoke(() =>
        {
            var dialog = Top() ?? throw new NotOnScreenException("No alert is pending.");
            var button = int.TryParse(answer, out var n) && n >= 1 && n <= dialog.Buttons.Count ? dialog.Buttons[n - 1]
                : dialog.Buttons.FirstOrDefault(b => string.Equals(b, answer, StringComparison.OrdinalIgnoreCase));
            if (button == null && !dialog.IsPrompt)
                throw new NotOnScreenException($"The alert has no button \"{answer}\".");
            if (button == null)
                dialog.Text = answer;
            dialog.Close(button ?? dialog.Buttons.FirstOrDefault());
        });

        // The hardware back button: closes a dialog, else pops the top modal page or the navigation stack.
        public static void Back() => Invoke(() =>
        {
            if (Top() is Dialog dialog)
            {
                dialog.Close(dialog.BackAnswer);
                return;
            }
            var app = Application.Current;
            var root = app?.MainPage;
            if (root == null)
                return;
            var modal = root.Navigation.ModalStack.LastOrDefault();
            if (modal != null)
            {
                if (!modal.SendBackButtonPressed())
                    root.Navigation.PopModalAsync();
            }
            else if (!root.SendBackButtonPressed())
            {
                Log.WriteLine("(back on the first page: the app would close)");
            }
        });

        // Waits until the UI thread has had nothing to do for a moment, at most timeout.
        public static bool WaitIdle(TimeSpan timeout)
        {
            var end = DateTime.UtcNow + timeout;
            var quietSince = DateTime.UtcNow;
            while (DateTime.UtcNow < end)
            {
                if (!_ui.IsIdle)
                    quietSince = DateTime.UtcNow;
                else if (DateTime.UtcNow - quietSince > TimeSpan.FromMilliseconds(150))
                    return true;
                Thread.Sleep(10);
            }
            return false;
        }

        // Waits until condition (checked on the UI thread) holds, at most timeout.
        public static bool WaitFor(Func<bool> condition, TimeSpan timeout)
        {
            var end = DateTime.UtcNow + timeout;
            while (true)
            {
                if (Invoke(condition))
                    return true;
                if (DateTime.UtcNow > end)
                    return false;
                Thread.Sleep(20);
            }
        }

        // Shows the page, reads a command, delivers it; until "quit" or the end of input.
        public static void Run(TextReader input, TextWriter output)
        {
            while (true)
            {
                WaitIdle(TimeSpan.FromSeconds(5));
                output.WriteLine(Render());
                output.Write("> ");
                output.Flush();
                var line = input.ReadLine()?.Trim();
                if (line == null || line == "quit")
                    return;
                var parts = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
                try
                {
                    if (parts.Length == 2 && parts[0] == "tap" && int.TryParse(parts[1], out var t))
                        Tap(t);
                    else if (parts.Length >= 2 && parts[0] == "type" && int.TryParse(parts[1], out var n))
                        Type(n, parts.Length > 2 ? parts[2] : "");
                    else if (line == "back")
                        Back();
                    else if (line != "")
                        output.WriteLine("commands: tap N | type N text | back | quit");
                }
                catch (NotOnScreenException e)
                {
                    output.WriteLine("! " + e.Message);
                }
                catch (Exception e)
                {
                    Report(e);
                }
            }
        }

        internal static void Report(Exception e)
        {
            lock (_errors)
                _errors.Add(e);
            Log.WriteLine("! " + e);
        }

        static Dialog Top()
        {
            lock (Dialog.Pending)
                return Dialog.Pending.FirstOrDefault();
        }

        // After each piece of UI work: give the app its window and the shown pages their handler,
        // as the platform would, so queued alerts are delivered.
        static void Refresh()
        {
            var app = Application.Current;
            if (app == null || app.MainPage == null)
                return;
            if (app.Windows.Count == 0)
            {
                var window = ((IApplication)app).CreateWindow(null) as Window;
                window.DescendantAdded += (s, e) => { if (e.Element is Page page) ScreenHandler.Attach(page); };
                ScreenHandler.Attach(window);
            }
            foreach (var page in Pages(app.MainPage).Concat(app.MainPage.Navigation.ModalStack.SelectMany(Pages)))
                ScreenHandler.Attach(page);
        }

        static IEnumerable<Page> Pages(Page page)
        {
            if (page == null)
                return Enumerable.Empty<Page>();
            var inner = page switch
            {
                NavigationPage nav => nav.Navigation.NavigationStack,
                FlyoutPage flyout => new[] { flyout.Flyout, flyout.Detail },
                TabbedPage tabs => tabs.Children,
                _ => Enumerable.Empty<Page>()
            };
            return inner.SelectMany(Pages).Prepend(page);
        }

        static Page Shown(out List<Page> chain)
        {
            chain = new List<Page>();
            var root = Application.Current?.MainPage;
            var page = root?.Navigation.ModalStack.LastOrDefault() ?? root;
            while (page != null)
            {
                chain.Add(page);
                var inner = page switch
                {
                    NavigationPage nav => nav.CurrentPage,
                    FlyoutPage flyout => flyout.IsPresented ? flyout.Flyout : flyout.Detail,
                    TabbedPage tabs => tabs.CurrentPage,
                    _ => null
                };
                if (inner == null)
                    return page;
                page = inner;
            }
            return null;
        }

        static Sheet.Item Target(int n)
        {
            var items = Draw().Items;
            if (n < 1 || n > items.Count)
                throw new NotOnScreenException($"There is no [{n}] on the screen.");
            return items[n - 1];
        }

        static Sheet.Item Target(string label) =>
            Draw().Items.FirstOrDefault(i => i.Label.Contains(label, StringComparison.OrdinalIgnoreCase))
                ?? throw new NotOnScreenException($"There is no \"{label}\" on the screen.");

        static Sheet Draw()
        {
            Refresh();
            var sheet = new Sheet();
            if (Top() is Dialog dialog)
            {
                sheet.Line(0, $"== {dialog.Kind}: {dialog.Title} ==");
                sheet.Line(0, dialog.Message);
                if (dialog.IsPrompt)
                    sheet.Add(0, $"entry \"{dialog.Placeholder}\": {dialog.Text}", null, text => { dialog.Text = text; dialog.Close(dialog.Buttons.FirstOrDefault()); });
                foreach (var button in dialog.Buttons)
                    sheet.Add(0, $"button \"{button}\"", () => dialog.Close(button));
                return sheet;
            }
            var page = Shown(out var chain);
            if (page == null)
                return sheet.Line(0, "(no page)");
            var nav = chain.OfType<NavigationPage>().LastOrDefault();
            var back = page.Navigation.ModalStack.Count > 0 || nav?.Navigation.NavigationStack.Count > 1;
            sheet.Line(0, $"== {(back ? "< " : "")}{(string.IsNullOrEmpty(page.Title) ? page.GetType().Name : page.Title)} ==");
            var flyout = chain.OfType<FlyoutPage>().LastOrDefault();
            if (flyout != null)
                sheet.Add(0, flyout.IsPresented ? "menu (close)" : "menu", () => flyout.IsPresented = !flyout.IsPresented);
            foreach (var item in page.ToolbarItems)
                sheet.Add(0, $"toolbar \"{item.Text}\"", item.IsEnabled ? () => ((IMenuItemController)item).Activate() : null);
            sheet.Walk(page, 0, false);
            return sheet;
        }
    }
}
