// Stand-in for Rg.Plugins.Popup's PopupNavigation: a stack of popup pages. Each pushed page is also
// pushed as a modal page on Application.Current.MainPage.Navigation, so whatever shows the main
// page shows the popup on top; popping takes it off again. A popup that the app's own navigation
// closed (e.g. Back pops the modal page) leaves the stack by itself. Popups stay on their own layer:
// when the app sets another main page, the shown popups move onto it.
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;

namespace Rg.Plugins.Popup.Contracts
{
    public interface IPopupNavigation
    {
        IReadOnlyList<PopupPage> PopupStack { get; }
        Task PushAsync(PopupPage page, bool animate = true);
        Task PopAsync(bool animate = true);
        Task PopAllAsync(bool animate = true);
        Task RemovePageAsync(PopupPage page, bool animate = true);
    }
}

namespace Rg.Plugins.Popup.Services
{
    public static class PopupNavigation
    {
        public static IPopupNavigation Instance { get; } = new PopupNavigationImpl();

        public static Task PushAsync(PopupPage page, bool animate = true) => Instance.PushAsync(page, animate);
        public static Task PopAsync(bool animate = true) => Instance.PopAsync(animate);
        public static Task PopAllAsync(bool animate = true) => Instance.PopAllAsync(animate);
    }

    class PopupNavigationImpl : IPopupNavigation
    {
        readonly List<PopupPage> stack = new List<PopupPage>();
        readonly HashSet<PopupPage> shown = new HashSet<PopupPage>();

        static INavigation Host => Application.Current?.MainPage?.Navigation;

        Application watched;

        public IReadOnlyList<PopupPage> PopupStack
        {
            get { Prune(); return stack.ToList(); }
        }

        public async Task PushAsync(PopupPage page, bool animate = true)
        {
            if (page == null)
                throw new ArgumentNullException(nameof(page));
            Prune();
            if (stack.Contains(page))
                throw new InvalidOperationException("The page has already been pushed; pop or remove it before pushing it again.");

            stack.Add(page);
            if (watched != Application.Current && Application.Current != null)
            {
                watched = Application.Current;
                watched.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == nameof(Application.MainPage) && Host != null)
                        foreach (var carried in stack.Where(p => shown.Contains(p) && !Host.ModalStack.Contains(p)).ToList())
                            Host.PushModalAsync(carried, false);
                };
            }
            var host = Host;
            if (host != null)
            {
                shown.Add(page);
                await host.PushModalAsync(page, animate);
            }
        }

        public Task PopAsync(bool animate = true)
        {
            Prune();
            if (stack.Count == 0)
                throw new InvalidOperationException("No page in the popup stack.");
            return RemovePageAsync(stack[stack.Count - 1], animate);
        }

        public async Task PopAllAsync(bool animate = true)
        {
            Prune();
            while (stack.Count > 0)
                await RemovePageAsync(stack[stack.Count - 1], animate);
        }

        public async Task RemovePageAsync(PopupPage page, bool animate = true)
        {
            if (page == null)
                throw new ArgumentNullException(nameof(page));
            if (!stack.Remove(page))
                throw new InvalidOperationException("The page is not in the popup stack.");
            if (!shown.Remove(page))
                return;

            var host = Host;
            int index = host == null ? -1 : host.ModalStack.ToList().IndexOf(page);
            if (index < 0)
                return;

            // Modal pages pushed after the popup go back on top once the popup is gone.
            var above = new List<Page>();
            while (host.ModalStack.Count > index + 1)
                above.Insert(0, await host.PopModalAsync(false));
            await host.PopModalAsync(animate);
            foreach (var other in above)
                await host.PushModalAsync(other, false);
        }

        void Prune()
        {
            var host = Host;
            if (host == null)
                return;
            var modals = host.ModalStack;
            foreach (var page in shown.Where(p => !modals.Contains(p)).ToList())
            {
                shown.Remove(page);
                stack.Remove(page);
            }
        }
    }
}
