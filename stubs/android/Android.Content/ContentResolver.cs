// Stand-in for Android.Content.ContentResolver, backed by files: file:// URIs open the file, and
// content:// URIs open the file that was published for them (FileProvider, picked documents).
using System;
using System.Collections.Generic;
using System.IO;
using Android.Database;

namespace Android.Content
{
    public class ContentResolver : Java.Lang.Object
    {
        static readonly Dictionary<string, string> published = new Dictionary<string, string>();

        /// <summary>Makes a content URI stand for a file on this machine; returns the URI.</summary>
        public static Android.Net.Uri Publish(string authority, string name, string filePath)
        {
            var uri = Android.Net.Uri.Parse("content://" + authority + "/" + Uri.EscapeDataString(name).Replace("%2F", "/"));
            lock (published)
                published[uri.ToString()] = Path.GetFullPath(filePath);
            return uri;
        }

        /// <summary>The file a file:// or published content:// URI stands for.</summary>
        public static string FilePath(Android.Net.Uri uri)
        {
            if (uri == null)
                throw new ArgumentNullException(nameof(uri));
            if (uri.Scheme == "file")
                return uri.Path;
            lock (published)
                if (published.TryGetValue(uri.ToString(), out var path))
                    return path;
            if (uri.Scheme == null && Path.IsPathRooted(uri.ToString()))
                return uri.ToString();
            throw new FileNotFoundException("No content provider for " + uri);
        }

        public Stream OpenInputStream(Android.Net.Uri uri) => File.OpenRead(FilePath(uri));

        public Stream OpenOutputStream(Android.Net.Uri uri) => File.Create(FilePath(uri));

        /// <summary>
        /// The projection, selection, selection arguments and sort order are ignored: the cursor
        /// always has the display-name and size columns and a single row, while Android's providers
        /// honour the projection.
        /// </summary>
        public ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
        {
            var file = new FileInfo(FilePath(uri));
            if (!file.Exists)
                return null;
            return new ListCursor(new[] { Android.Provider.IOpenableColumns.DisplayName, Android.Provider.IOpenableColumns.Size },
                new List<object[]> { new object[] { file.Name, file.Length } });
        }
    }
}

namespace Android.Database
{
    public interface ICursor : IDisposable
    {
        int Count { get; }
        int Position { get; }
        int GetColumnIndex(string columnName);
        int GetColumnIndexOrThrow(string columnName);
        bool MoveToFirst();
        bool MoveToNext();
        string GetString(int columnIndex);
        long GetLong(int columnIndex);
        int GetInt(int columnIndex);
        void Close();
    }

    /// <summary>A cursor over rows held in memory.</summary>
    public sealed class ListCursor : Java.Lang.Object, ICursor
    {
        readonly string[] columns;
        readonly List<object[]> rows;

        public ListCursor(string[] columns, List<object[]> rows) { this.columns = columns; this.rows = rows; }

        public int Count => rows.Count;
        public int Position { get; private set; } = -1;
        public int GetColumnIndex(string columnName) => Array.IndexOf(columns, columnName);
        public int GetColumnIndexOrThrow(string columnName) =>
            GetColumnIndex(columnName) is var i && i >= 0 ? i : throw new ArgumentException("column '" + columnName + "' does not exist");
        public bool MoveToFirst() { Position = 0; return rows.Count > 0; }
        public bool MoveToNext() { if (Position < rows.Count) Position++; return Position < rows.Count; }
        public string GetString(int columnIndex) => rows[Position][columnIndex]?.ToString();
        public long GetLong(int columnIndex) => Convert.ToInt64(rows[Position][columnIndex]);
        public int GetInt(int columnIndex) => Convert.ToInt32(rows[Position][columnIndex]);
        public void Close() { }
    }
}

namespace Android.Provider
{
    public static class IOpenableColumns
    {
        public const string DisplayName = "_display_name";
        public const string Size = "_size";
    }
}
