// Stand-in for the system services in Android.App: notifications (kept and listed; a tap sends
// the content intent), downloads (fetched over HTTP into Download/), the keyguard, and pending intents.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Content;
using Android.Database;
using Velrivel.AndroidStandIn;

namespace Android.App
{
    [Flags]
    public enum PendingIntentFlags { OneShot = 0x40000000, NoCreate = 0x20000000, CancelCurrent = 0x10000000, UpdateCurrent = 0x8000000, Immutable = 0x4000000, Mutable = 0x2000000 }

    public sealed class PendingIntent : Java.Lang.Object
    {
        PendingIntent(Context context, Intent intent) { Context = context; Intent = intent; }
        public Context Context { get; }
        public Intent Intent { get; }
        /// <summary>
        /// The request code and flags are ignored, and each call makes a new object. Android reuses
        /// a pending intent with the same intent and request code, and applies NoCreate,
        /// CancelCurrent and UpdateCurrent to it.
        /// </summary>
        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(context, intent);
        /// <summary>Fires the intent, as tapping a notification does.</summary>
        public void Send() => Context.StartActivity(Intent);
    }

    public class Notification : Java.Lang.Object
    {
        public string Title { get; internal set; }
        public string Text { get; internal set; }
        public int SmallIcon { get; internal set; }
        public Android.Graphics.Bitmap LargeIcon { get; internal set; }
        public Android.Net.Uri Sound { get; internal set; }
        public bool AutoCancel { get; internal set; }
        public PendingIntent ContentIntent { get; internal set; }
        public override string ToString() => Title + ": " + Text;
    }

    public class NotificationManager : Java.Lang.Object
    {
        readonly Dictionary<int, Notification> shown = new Dictionary<int, Notification>();

        NotificationManager() { }

        public static NotificationManager FromContext(Context context) => (NotificationManager)context.GetSystemService(Context.NotificationService);

        /// <summary>The notifications in the shade, by id.</summary>
        public IReadOnlyDictionary<int, Notification> Active { get { lock (shown) return new Dictionary<int, Notification>(shown); } }

        public void Notify(int id, Notification notification)
        {
            if (!AndroidHost.NotificationsEnabled)
                return;
            lock (shown)
                shown[id] = notification;
            AndroidHost.Device("notification " + id + ": " + notification);
        }

        public void Cancel(int id) { lock (shown) shown.Remove(id); }
        public void CancelAll() { lock (shown) shown.Clear(); }
    }

    public class KeyguardManager : Java.Lang.Object
    {
        KeyguardManager() { }
        public bool IsKeyguardSecure => AndroidHost.KeyguardSecure;
        public bool IsDeviceSecure => AndroidHost.KeyguardSecure;
        public Intent CreateConfirmDeviceCredentialIntent(string title, string description) =>
            AndroidHost.KeyguardSecure
                ? new Intent("android.app.action.CONFIRM_DEVICE_CREDENTIAL").PutExtra("android.app.extra.TITLE", title).PutExtra("android.app.extra.DESCRIPTION", description)
                : null;
    }

    public enum DownloadStatus { Pending = 1, Running = 2, Paused = 4, Successful = 8, Failed = 16 }

    public enum DownloadVisibility { Visible = 0, VisibleNotifyCompleted = 1, Hidden = 2, VisibleNotifyOnlyCompletion = 3 }

    /// <summary>Downloads over HTTP into the public Download folder; the host's network is this machine's.</summary>
    public class DownloadManager : Java.Lang.Object
    {
        public const string ColumnId = "_id";
        public const string ColumnStatus = "status";
        public const string ColumnLocalUri = "local_uri";
        public const string ColumnUri = "uri";
        public const string ColumnMediaType = "media_type";

        static readonly HttpClient http = new HttpClient();
        readonly Dictionary<long, (Request request, DownloadStatus status, string file)> downloads = new Dictionary<long, (Request, DownloadStatus, string)>();
        long nextId = 1;

        DownloadManager() { }

        public long Enqueue(Request request)
        {
            long id;
            lock (downloads)
            {
                id = nextId++;
                // A new download is listed as Running at once, where Android first reports it as
                // Pending.
                downloads[id] = (request, DownloadStatus.Running, null);
            }
            Task.Run(async () =>
            {
                string file = null;
                var status = DownloadStatus.Failed;
                try
                {
                    using var message = new HttpRequestMessage(HttpMethod.Get, request.Uri.ToString());
                    foreach (var h in request.Headers)
                        message.Headers.TryAddWithoutValidation(h.Key, h.Value);
                    using var response = await http.SendAsync(message);
                    if (response.IsSuccessStatusCode)
                    {
                        var dir = request.Directory ?? Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDownloads).AbsolutePath;
                        Directory.CreateDirectory(dir);
                        file = Path.Combine(dir, request.FileName ?? request.Uri.LastPathSegment ?? ("download" + id));
                        await File.WriteAllBytesAsync(file, await response.Content.ReadAsByteArrayAsync());
                        status = DownloadStatus.Successful;
                    }
                }
                catch (Exception e) when (e is HttpRequestException || e is IOException || e is TaskCanceledException || e is InvalidOperationException)
                {
                }
                lock (downloads)
                    downloads[id] = (request, status, file);
                AndroidHost.Device("download " + id + " " + status + ": " + request.Uri);
            });
            return id;
        }

        public ICursor InvokeQuery(Query query)
        {
            var rows = new List<object[]>();
            lock (downloads)
                foreach (var kv in downloads.Where(d => query.Ids == null || query.Ids.Contains(d.Key)))
                    rows.Add(new object[] { kv.Key, (int)kv.Value.status, kv.Value.file == null ? null : Android.Net.Uri.FromFile(new Java.IO.File(kv.Value.file)).ToString(), kv.Value.request.Uri.ToString(), kv.Value.request.MimeType });
            // The cursor has only these five columns. Columns that Android also offers, such as
            // reason, title or bytes downloaded so far, are absent.
            return new ListCursor(new[] { ColumnId, ColumnStatus, ColumnLocalUri, ColumnUri, ColumnMediaType }, rows);
        }

        public class Request : Java.Lang.Object
        {
            internal readonly List<KeyValuePair<string, string>> Headers = new List<KeyValuePair<string, string>>();
            internal string Directory, FileName, MimeType;

            public Request(Android.Net.Uri uri) { Uri = uri; }
            public Android.Net.Uri Uri { get; }

            /// <summary>
            /// AllowScanningByMediaScanner, SetNotificationVisibility, SetVisibleInDownloadsUi and
            /// SetTitle keep nothing. No download notification or title shows and no media scan
            /// runs, as they would on Android.
            /// </summary>
            public void AllowScanningByMediaScanner() { }
            public Request SetNotificationVisibility(DownloadVisibility visibility) => this;
            public Request SetVisibleInDownloadsUi(bool isVisible) => this;
            public Request SetMimeType(string mimeType) { MimeType = mimeType; return this; }
            public Request SetTitle(string title) => this;
            public Request AddRequestHeader(string header, string value)
            {
                if (value != null)
                    Headers.Add(new KeyValuePair<string, string>(header, value));
                return this;
            }
            public Request SetDestinationInExternalPublicDir(string dirType, string subPath)
            {
                Directory = Android.OS.Environment.GetExternalStoragePublicDirectory(dirType).AbsolutePath;
                FileName = subPath;
                return this;
            }
        }

        public class Query : Java.Lang.Object
        {
            internal long[] Ids;
            public Query SetFilterById(params long[] ids) { Ids = ids; return this; }
        }
    }
}
