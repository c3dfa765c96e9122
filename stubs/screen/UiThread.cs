// Stand-in for the phone's UI thread and MAUI's dispatcher: one thread runs a work queue,
// installed through DispatcherProvider.SetCurrent so Device/Dispatcher calls land on it.
using System.Collections.Concurrent;
using System.Runtime.ExceptionServices;
using Microsoft.Maui.Dispatching;

namespace Velrivel.Screen
{
    internal sealed class UiThread : SynchronizationContext, IDispatcher, IDispatcherProvider
    {
        readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();
        readonly Thread _thread;
        int _busy;

        public UiThread()
        {
            _thread = new Thread(Loop) { Name = "UI", IsBackground = true };
            _thread.Start();
        }

        public event Action AfterWork;
        public bool IsIdle => _queue.Count == 0 && Volatile.Read(ref _busy) == 0;

        void Loop()
        {
            SetSynchronizationContext(this);
            foreach (var work in _queue.GetConsumingEnumerable())
            {
                Volatile.Write(ref _busy, 1);
                try
                {
                    work();
                    AfterWork?.Invoke();
                }
                catch (Exception e)
                {
                    // A failing work item is handed to Screen.Report and the loop goes on with the
                    // next one, where an unhandled exception on a real UI thread would end the
                    // app.
                    Screen.Report(e);
                }
                finally
                {
                    Volatile.Write(ref _busy, 0);
                }
            }
        }

        public void Enqueue(Action work) => _queue.Add(work);

        public T Invoke<T>(Func<T> func)
        {
            if (!IsDispatchRequired)
                return func();
            T result = default;
            ExceptionDispatchInfo error = null;
            using var done = new ManualResetEventSlim();
            Enqueue(() =>
            {
                try { result = func(); }
                catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                finally { done.Set(); }
            });
            done.Wait();
            error?.Throw();
            return result;
        }

        // SynchronizationContext: awaits on the UI thread come back to it, as on the phone.
        public override void Post(SendOrPostCallback d, object state) => Enqueue(() => d(state));
        public override void Send(SendOrPostCallback d, object state) => Invoke(() => { d(state); return 0; });
        public override SynchronizationContext CreateCopy() => this;

        // IDispatcherProvider: one UI thread for the whole app.
        public IDispatcher GetForCurrentThread() => this;

        // IDispatcher
        public bool IsDispatchRequired => Thread.CurrentThread != _thread;

        public bool Dispatch(Action action)
        {
            Enqueue(action);
            return true;
        }

        public bool DispatchDelayed(TimeSpan delay, Action action)
        {
            Timer timer = null;
            timer = new Timer(_ => { timer.Dispose(); Enqueue(action); }, null, Timeout.Infinite, Timeout.Infinite);
            timer.Change(delay < TimeSpan.Zero ? TimeSpan.Zero : delay, Timeout.InfiniteTimeSpan);
            return true;
        }

        public IDispatcherTimer CreateTimer() => new UiTimer(this);

        sealed class UiTimer : IDispatcherTimer
        {
            readonly UiThread _ui;
            Timer _timer;

            public UiTimer(UiThread ui) => _ui = ui;

            public TimeSpan Interval { get; set; }
            public bool IsRepeating { get; set; } = true;
            public bool IsRunning { get; private set; }
            public event EventHandler Tick;

            public void Start()
            {
                if (IsRunning)
                    return;
                IsRunning = true;
                // An Interval below one millisecond, zero included, is raised to one millisecond,
                // so a zero-interval repeating timer ticks about once a millisecond here.
                var due = Interval < TimeSpan.FromMilliseconds(1) ? TimeSpan.FromMilliseconds(1) : Interval;
                _timer = new Timer(_ => _ui.Enqueue(Fire), null, due, IsRepeating ? due : Timeout.InfiniteTimeSpan);
            }

            public void Stop()
            {
                IsRunning = false;
                _timer?.Dispose();
                _timer = null;
            }

            void Fire()
            {
                if (!IsRunning)
                    return;
                if (!IsRepeating)
                    Stop();
                Tick?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
