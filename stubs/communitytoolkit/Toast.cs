// Stand-in for the toolkit's Toast: a short notice. Shown, it prints one line ("[toast] text") on
// standard output, where a headless run shows its screen.
using CommunityToolkit.Maui.Core;

namespace CommunityToolkit.Maui.Core
{
    public enum ToastDuration
    {
        Short,
        Long
    }

    public interface IToast
    {
        string Text { get; }
        ToastDuration Duration { get; }
        double TextSize { get; }
        Task Show(CancellationToken token = default);
    }
}

namespace CommunityToolkit.Maui.Alerts
{
    public class Toast : IToast
    {
        public string Text { get; private set; } = string.Empty;
        public ToastDuration Duration { get; private set; }
        public double TextSize { get; private set; } = 14;

        public static IToast Make(string message, ToastDuration duration = ToastDuration.Short, double textSize = 14)
        {
            return new Toast { Text = message ?? string.Empty, Duration = duration, TextSize = textSize };
        }

        public Task Show(CancellationToken token = default)
        {
            token.ThrowIfCancellationRequested();
            Console.WriteLine("[toast] " + Text);
            return Task.CompletedTask;
        }
    }
}
