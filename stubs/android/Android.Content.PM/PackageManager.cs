// Stand-in for the package manager (this app plus AndroidHost.InstalledPackages), the app's
// ApplicationInfo and launcher shortcuts (pinned at once, as when the user accepts the dialog).
using System;
using System.Collections.Generic;
using System.Linq;
using Velrivel.AndroidStandIn;

namespace Android.Content.PM
{
    [Flags]
    public enum PackageInfoFlags { Activities = 1, Services = 4, MetaData = 128 }

    [Flags]
    public enum ApplicationInfoFlags { System = 1, Debuggable = 2 }

    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; internal set; }
        /// <summary>
        /// Every package reports VersionName "1.0" and LongVersionCode 1 in this stub, while
        /// Android reports each installed package's own values.
        /// </summary>
        public string VersionName { get; internal set; } = "1.0";
        public long LongVersionCode { get; internal set; } = 1;
    }

    public class ApplicationInfo : Java.Lang.Object
    {
        internal static readonly ApplicationInfo Instance = new ApplicationInfo();
        public int Uid { get; set; } = 10123;
        public ApplicationInfoFlags Flags { get; set; }
        public string PackageName => AndroidHost.PackageName;
    }

    public class PackageManager : Java.Lang.Object
    {
        internal static readonly PackageManager Instance = new PackageManager();

        static bool Installed(string packageName) => packageName == AndroidHost.PackageName || AndroidHost.InstalledPackages.Contains(packageName);

        /// <summary>
        /// The returned intent has no component and no NewTask flag, though Android's launch intent
        /// carries both.
        /// </summary>
        public Intent GetLaunchIntentForPackage(string packageName) =>
            Installed(packageName) ? new Intent(Intent.ActionMain).AddCategory(Intent.CategoryLauncher).SetPackage(packageName) : null;

        /// <summary>
        /// The flags are ignored, so no activities, services or metadata are filled in, unlike
        /// Android.
        /// </summary>
        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags) =>
            Installed(packageName) ? new PackageInfo { PackageName = packageName } : throw new NameNotFoundException(packageName);

        public class NameNotFoundException : Java.Lang.Exception
        {
            public NameNotFoundException(string name) : base(name) { }
        }
    }

    public class ShortcutInfo : Java.Lang.Object
    {
        ShortcutInfo() { }
        public string Id { get; private set; }
        public string ShortLabel { get; private set; }
        public Android.Graphics.Drawables.Icon Icon { get; private set; }
        public Intent Intent { get; private set; }

        public class Builder : Java.Lang.Object
        {
            readonly ShortcutInfo info = new ShortcutInfo();
            public Builder(Context context, string id) { info.Id = id; }
            public Builder SetShortLabel(string shortLabel) { info.ShortLabel = shortLabel; return this; }
            public Builder SetIcon(Android.Graphics.Drawables.Icon icon) { info.Icon = icon; return this; }
            public Builder SetIntent(Intent intent) { info.Intent = intent; return this; }
            public ShortcutInfo Build() => info;
        }
    }

    public class ShortcutManager : Java.Lang.Object
    {
        readonly List<ShortcutInfo> pinned = new List<ShortcutInfo>();

        ShortcutManager() { }

        public IList<ShortcutInfo> PinnedShortcuts { get { lock (pinned) return pinned.ToList(); } }
        public bool IsRequestPinShortcutSupported => true;

        /// <summary>
        /// The resultIntent is ignored and never sent, while Android sends it once the shortcut is
        /// pinned.
        /// </summary>
        public bool RequestPinShortcut(ShortcutInfo shortcut, Android.Content.IntentSender resultIntent)
        {
            lock (pinned)
            {
                pinned.RemoveAll(s => s.Id == shortcut.Id);
                pinned.Add(shortcut);
            }
            AndroidHost.Device("shortcut pinned: " + shortcut.ShortLabel + " -> " + shortcut.Intent?.Data);
            return true;
        }

        public bool UpdateShortcuts(IList<ShortcutInfo> shortcutInfoList)
        {
            lock (pinned)
                foreach (var s in shortcutInfoList)
                {
                    var i = pinned.FindIndex(p => p.Id == s.Id);
                    if (i >= 0)
                        pinned[i] = s;
                }
            AndroidHost.Device("shortcuts updated: " + string.Join(", ", shortcutInfoList.Select(s => s.ShortLabel)));
            return true;
        }
    }
}

namespace Android.Content
{
    public class IntentSender : Java.Lang.Object { }
}
