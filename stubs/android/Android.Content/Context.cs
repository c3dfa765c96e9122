// Stand-in for Android.Content.Context: the app's package, resources, assets, content resolver,
// system services and private storage, backed by folders on this machine.
using System;
using System.IO;
using Android.Content.Res;
using Velrivel.AndroidStandIn;

namespace Android.Content
{
    public enum FileCreationMode
    {
        Private = 0,
        WorldReadable = 1,
        WorldWriteable = 2,
        Append = 32768,
        MultiProcess = 4
    }

    sealed class UiExecutor : Java.Lang.Object, Java.Util.Concurrent.IExecutor
    {
        public void Execute(Java.Lang.IRunnable command) => ActivityHost.Post(command.Run);
    }

    public interface IDialogInterface
    {
        void Cancel();
        void Dismiss();
    }

    public interface IDialogInterfaceOnClickListener
    {
        void OnClick(IDialogInterface dialog, int which);
    }

    public abstract class Context : Java.Lang.Object
    {
        public const string ConnectivityService = "connectivity";
        public const string NotificationService = "notification";
        public const string DownloadService = "download";
        public const string KeyguardService = "keyguard";
        public const string WindowService = "window";
        public const string InputMethodService = "input_method";
        public const string ShortcutService = "shortcut";
        public const string CameraService = "camera";

        static Resources resources;
        static AssetManager assets;
        static ContentResolver contentResolver;

        public virtual string PackageName => AndroidHost.PackageName;
        /// <summary>
        /// Resources, assets and the content resolver are single static instances shared by every
        /// context in this stub, while Android gives each context its own.
        /// </summary>
        public virtual Resources Resources => resources ??= new Resources();
        public virtual AssetManager Assets => assets ??= new AssetManager();
        public virtual ContentResolver ContentResolver => contentResolver ??= new ContentResolver();
        public virtual Context ApplicationContext => Android.App.Application.Context;

        public virtual Android.Content.PM.PackageManager PackageManager => Android.Content.PM.PackageManager.Instance;
        public virtual Android.Content.PM.ApplicationInfo ApplicationInfo => Android.Content.PM.ApplicationInfo.Instance;
        public Java.Util.Concurrent.IExecutor MainExecutor { get; } = new UiExecutor();

        public virtual Java.IO.File FilesDir => new Java.IO.File(AndroidHost.PrivateDirectory("files"));
        public virtual Java.IO.File CacheDir => new Java.IO.File(AndroidHost.PrivateDirectory("cache"));

        public virtual Java.IO.File GetExternalFilesDir(string type)
        {
            var dir = Path.Combine(AndroidHost.DataDirectory, "external", type ?? "");
            Directory.CreateDirectory(dir);
            return new Java.IO.File(dir);
        }

        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            // The mode is ignored, while Android throws a SecurityException for WorldReadable or
            // WorldWriteable on recent versions.
            return SharedPreferences.Open(name);
        }

        public virtual object GetSystemService(string name)
        {
            return Android.App.Application.SystemService(name);
        }

        public object GetSystemService(Java.Lang.Class serviceClass) => Android.App.Application.SystemService(serviceClass.Type);

        public virtual void StartActivity(Intent intent)
        {
            ActivityHost.Start(this, intent, -1);
        }

        public virtual void SendBroadcast(Intent intent)
        {
            ActivityHost.Broadcast(intent);
        }
    }
}
