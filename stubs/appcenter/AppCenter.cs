// Plain stand-in for App Center: Start records the services the app starts, Crashes.TrackError and
// Analytics.TrackEvent write what they are given as one line on standard error. There is no App
// Center service behind it, so nothing leaves the process.
namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        static readonly List<Type> started = new List<Type>();

        public static bool Configured { get; private set; }

        public static IReadOnlyList<Type> StartedServices => started;

        public static void Start(string appSecret, params Type[] services)
        {
            Configured = true;
            foreach (var service in services ?? Array.Empty<Type>())
                if (!started.Contains(service))
                    started.Add(service);
        }

        internal static void Log(string line) => Console.Error.WriteLine("[appcenter] " + line);

        internal static string Format(IDictionary<string, string> properties) =>
            properties == null || properties.Count == 0 ? string.Empty : " {" + string.Join(", ", properties.Select(p => p.Key + "=" + p.Value)) + "}";
    }
}

namespace Microsoft.AppCenter.Crashes
{
    public delegate IEnumerable<ErrorAttachmentLog> GetErrorAttachmentsCallback(ErrorReport report);

    public class ErrorReport
    {
        public string Id { get; set; }
        public DateTimeOffset AppErrorTime { get; set; }
    }

    public class ErrorAttachmentLog
    {
        public string FileName { get; private set; }
        public string ContentType { get; private set; }
        public byte[] Data { get; private set; }

        public static ErrorAttachmentLog AttachmentWithText(string text, string fileName)
        {
            return new ErrorAttachmentLog { FileName = fileName, ContentType = "text/plain", Data = System.Text.Encoding.UTF8.GetBytes(text ?? string.Empty) };
        }
    }

    public static class Crashes
    {
        /// <summary>Asked for the attachments of a crash report (a crash of the process; there are none here).</summary>
        public static GetErrorAttachmentsCallback GetErrorAttachments { get; set; }

        public static void TrackError(Exception exception, IDictionary<string, string> properties = null, params ErrorAttachmentLog[] attachments)
        {
            AppCenter.Log($"error {exception?.GetType().FullName}: {exception?.Message}{AppCenter.Format(properties)}");
        }
    }
}

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            AppCenter.Log($"event {name}{AppCenter.Format(properties)}");
        }
    }
}
