// Stand-in for the few Java types the Android code touches: Java.Lang.Object (base of listeners
// and Android objects), Java.Lang.String/ICharSequence and Java.IO.File over the local file system.
using System;
using System.IO;

namespace Java.Lang
{
    public class Object : IDisposable
    {
        /// <summary>
        /// Always IntPtr.Zero in this stub, whereas a live Xamarin.Android object's Handle is its
        /// non-zero JNI reference.
        /// </summary>
        public IntPtr Handle => IntPtr.Zero;
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
        protected virtual void Dispose(bool disposing) { }
        public static explicit operator int(Object value) => ((Integer)value).IntValue();
    }

    public sealed class Integer : Object
    {
        readonly int value;
        public Integer(int value) { this.value = value; }
        public int IntValue() => value;
    }

    public interface ICharSequence
    {
        int Length();
    }

    public sealed class String : Object, ICharSequence
    {
        readonly string value;
        public String(string value) { this.value = value ?? ""; }
        public int Length() => value.Length;
        public override string ToString() => value;
    }

    public class Exception : System.Exception
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
    }
}

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string path) { AbsolutePath = System.IO.Path.GetFullPath(path); }
        public File(string parent, string child) : this(System.IO.Path.Combine(parent, child)) { }
        public File(File parent, string child) : this(System.IO.Path.Combine(parent.AbsolutePath, child)) { }

        public string AbsolutePath { get; }
        public string Path => AbsolutePath;
        public string Name => System.IO.Path.GetFileName(AbsolutePath);
        /// <summary>
        /// For a root path GetDirectoryName gives null and the constructor then throws, whereas
        /// Java's getParentFile returns null.
        /// </summary>
        public File ParentFile => new File(System.IO.Path.GetDirectoryName(AbsolutePath));
        public File AbsoluteFile => new File(AbsolutePath);
        public bool IsDirectory => Directory.Exists(AbsolutePath);

        public bool Exists() => System.IO.File.Exists(AbsolutePath) || Directory.Exists(AbsolutePath);
        public long Length() => System.IO.File.Exists(AbsolutePath) ? new FileInfo(AbsolutePath).Length : 0;
        public bool CreateNewFile() { if (Exists()) return false; System.IO.File.WriteAllBytes(AbsolutePath, Array.Empty<byte>()); return true; }
        public bool Mkdirs() { if (Exists()) return false; Directory.CreateDirectory(AbsolutePath); return true; }

        public bool Delete()
        {
            if (System.IO.File.Exists(AbsolutePath)) { System.IO.File.Delete(AbsolutePath); return true; }
            // Directory.Delete throws for a non-empty directory, whereas Java's delete returns
            // false.
            if (Directory.Exists(AbsolutePath)) { Directory.Delete(AbsolutePath); return true; }
            return false;
        }

        public static File CreateTempFile(string prefix, string suffix) =>
            CreateTempFile(prefix, suffix, Android.App.Application.Context.CacheDir);

        public static File CreateTempFile(string prefix, string suffix, File directory)
        {
            // The prefix length is not checked here; Java throws IllegalArgumentException for a
            // prefix shorter than three characters.
            var path = System.IO.Path.Combine(directory.AbsolutePath, prefix + Guid.NewGuid().ToString("N") + (suffix ?? ".tmp"));
            System.IO.File.WriteAllBytes(path, Array.Empty<byte>());
            return new File(path);
        }

        public override string ToString() => AbsolutePath;
    }
}

namespace Java.Lang
{
    public interface IRunnable
    {
        void Run();
    }

    public sealed class Runnable : Object, IRunnable
    {
        readonly System.Action action;
        public Runnable(System.Action action) { this.action = action; }
        public void Run() => action();
    }

    public sealed class Class : Object
    {
        Class(System.Type type) { Type = type; }
        public System.Type Type { get; }
        public string Name => Type.FullName;
        public static Class FromType(System.Type type) => new Class(type);
    }
}

namespace Java.Util
{
    /// <summary>A calendar in the device's time zone; months count from 0.</summary>
    public class Calendar : Java.Lang.Object
    {
        System.DateTime local = System.DateTime.Now;

        public static Calendar Instance => new Calendar();

        /// <summary>
        /// Seconds and milliseconds become zero here; Java's set keeps the calendar's current
        /// seconds and milliseconds.
        /// </summary>
        public void Set(int year, int month, int date, int hourOfDay, int minute) =>
            local = new System.DateTime(year, 1, 1, hourOfDay, minute, 0, System.DateTimeKind.Local).AddMonths(month).AddDays(date - 1);

        public long TimeInMillis
        {
            get => new System.DateTimeOffset(local).ToUnixTimeMilliseconds();
            set => local = System.DateTimeOffset.FromUnixTimeMilliseconds(value).LocalDateTime;
        }
    }
}

namespace Java.Util.Concurrent
{
    public interface IExecutor
    {
        void Execute(Java.Lang.IRunnable command);
    }
}
