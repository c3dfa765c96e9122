// Stand-in for Android.OS.CancellationSignal.
using System;

namespace Android.OS
{
    public sealed class CancellationSignal : Java.Lang.Object
    {
        public bool IsCanceled { get; private set; }
        public event EventHandler CancelEvent;
        public void Cancel()
        {
            if (IsCanceled)
                return;
            IsCanceled = true;
            CancelEvent?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace Android.OS
{
    /// <summary>
    /// Empty here, unlike Android's Handler, which posts messages.
    /// </summary>
    public class Handler : Java.Lang.Object { }
}
