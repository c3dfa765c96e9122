using System.Diagnostics;

namespace Velrivel.AppLogic.Base
{
    /// <summary>
    /// Writes start-up timings: each message with the milliseconds since the first one.
    /// </summary>
    public static class PerfLog
    {
        static readonly Stopwatch _watch = Stopwatch.StartNew();

        public static void Log(string message)
        {
            Debug.WriteLine($"PERF {_watch.ElapsedMilliseconds} ms: {message}");
        }
    }
}
