// Stand-in for Android.Util: Log writes logcat-style lines to AndroidHost.LogWriter;
// DisplayMetrics describes the stand-in screen.
using Velrivel.AndroidStandIn;

namespace Android.Util
{
    public enum LogPriority { Verbose = 2, Debug = 3, Info = 4, Warn = 5, Error = 6, Assert = 7 }

    public static class Log
    {
        static int Write(LogPriority priority, string tag, string msg)
        {
            var w = AndroidHost.LogWriter;
            // With no writer set, nothing is logged and 0 is returned; Android always writes to
            // logcat.
            if (w == null)
                return 0;
            var line = $"{priority.ToString()[0]}/{tag}: {msg}";
            lock (w)
                w.WriteLine(line);
            return line.Length;
        }

        public static int Verbose(string tag, string msg) => Write(LogPriority.Verbose, tag, msg);
        public static int Debug(string tag, string msg) => Write(LogPriority.Debug, tag, msg);
        public static int Info(string tag, string msg) => Write(LogPriority.Info, tag, msg);
        public static int Warn(string tag, string msg) => Write(LogPriority.Warn, tag, msg);
        public static int Error(string tag, string msg) => Write(LogPriority.Error, tag, msg);
        public static int Verbose(string tag, string format, params object[] args) => Verbose(tag, string.Format(format, args));
        public static int Debug(string tag, string format, params object[] args) => Debug(tag, string.Format(format, args));
        public static int Info(string tag, string format, params object[] args) => Info(tag, string.Format(format, args));
        public static int Warn(string tag, string format, params object[] args) => Warn(tag, string.Format(format, args));
        public static int Error(string tag, string format, params object[] args) => Error(tag, string.Format(format, args));
    }

    public class DisplayMetrics : Java.Lang.Object
    {
        public int WidthPixels { get; set; } = 1080;
        public int HeightPixels { get; set; } = 1920;
        public float Density { get; set; } = 3f;
        public int DensityDpi { get; set; } = 480;
        public float ScaledDensity { get; set; } = 3f;
        public float Xdpi { get; set; } = 480f;
        public float Ydpi { get; set; } = 480f;

        public void SetTo(DisplayMetrics o)
        {
            WidthPixels = o.WidthPixels; HeightPixels = o.HeightPixels; Density = o.Density; DensityDpi = o.DensityDpi;
            ScaledDensity = o.ScaledDensity; Xdpi = o.Xdpi; Ydpi = o.Ydpi;
        }
    }
}
