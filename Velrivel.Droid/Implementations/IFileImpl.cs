/*
 * Reads and writes files under the app's private files folder through PathOf. That helper creates
 * any missing folder before it builds a path. The saved files can be opened in another app through
 * a FileProvider URI, and a download is saved and then opened in one step.
 */
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Content;
using AndroidX.Core.Content;
using Velrivel.Views.Interfaces;

[assembly: Microsoft.Maui.Controls.Dependency(typeof(Velrivel.App.Droid.Implementations.IFileImpl))]
namespace Velrivel.App.Droid.Implementations
{
	/// <summary>
	/// Files in the app's own storage (its files folder); a folder argument is a folder inside it.
	/// The config of the first app version is the file named by the stored "fileNameAppConfig".
	/// </summary>
	public class IFileImpl : IFile
	{
		static string FilesDir => Android.App.Application.Context.FilesDir.AbsolutePath;

		static string PathOf(string fileName, string folder = null)
		{
			// A null or empty folder means the files folder itself.
			string dir = string.IsNullOrEmpty(folder) ? FilesDir : Path.Combine(FilesDir, folder);
			// Runs on every call and does nothing when the folder already exists.
			Directory.CreateDirectory(dir);
			return Path.Combine(dir, fileName);
		}

		public Stream LoadFile(string fileName)
		{
			string path = PathOf(fileName);
			// Returns null for a missing file; the caller disposes the stream it gets.
			return File.Exists(path) ? File.OpenRead(path) : null;
		}

		public void SaveFile(string fileName, Stream stream)
		{
			// File.Create empties an existing file, and the copy starts at the stream's current
			// position.
			using (var file = File.Create(PathOf(fileName)))
				stream.CopyTo(file);
		}

		public string SaveFile(string fileName, byte[] data, string folder)
		{
			string path = PathOf(fileName, folder);
			File.WriteAllBytes(path, data);
			return path;
		}

		public void OpenFile(string path)
		{
			Context context = Android.App.Application.Context;
			// The authority must match a FileProvider declared in the manifest as
			// "<package>.fileprovider".
			var uri = FileProvider.GetUriForFile(context, $"{context.PackageName}.fileprovider", new Java.IO.File(path));
			var intent = new Intent(Intent.ActionView).SetDataAndType(uri, MimeTypes.GetMimeType(path));
			// Read permission lets the viewer open the content URI; NewTask is required when
			// starting from the application context.
			context.StartActivity(intent.AddFlags(ActivityFlags.GrantReadUriPermission | ActivityFlags.NewTask));
		}

		public void SaveText(string fileName, string text) => File.WriteAllText(PathOf(fileName), text);

		/// <summary>
		/// Deleting a missing file does not throw.
		/// </summary>
		public void Delete(string fileName) => File.Delete(PathOf(fileName));

		public async Task DownloadFile(string url, string fileName, string folder)
		{
			using (var client = new HttpClient())
			{
				byte[] data = await client.GetByteArrayAsync(url);
				OpenFile(SaveFile(fileName ?? Path.GetFileName(new System.Uri(url).LocalPath), data, folder));
			}
		}

		public bool OldConfigExists()
		{
			string name = Velrivel.AppLogic.Base.App.LocalData.GetStringWithoutPrefix("fileNameAppConfig", "");
			// An empty stored name means there is no old config.
			return !string.IsNullOrEmpty(name) && File.Exists(PathOf(name));
		}

		/// <summary>
		/// Reads without checking, so call it only after OldConfigExists returns true.
		/// </summary>
		public string LoadOldConfig() => File.ReadAllText(PathOf(Velrivel.AppLogic.Base.App.LocalData.GetStringWithoutPrefix("fileNameAppConfig", "")));
	}
}
