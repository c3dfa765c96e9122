/*
 * Platform file operations called from shared code. The byte-array SaveFile takes a folder and
 * returns a string, and DownloadFile is the only asynchronous member.
 */
using System.IO;
using System.Threading.Tasks;

namespace Velrivel.Views.Interfaces
{
    /// <summary>
    /// Platform file operations in the app's own storage.
    /// </summary>
    public interface IFile
    {
        Stream LoadFile(string fileName);
        void SaveFile(string fileName, Stream stream);
        string SaveFile(string fileName, byte[] data, string folder);
        void OpenFile(string path);
        void SaveText(string fileName, string text);
        void Delete(string fileName);
        Task DownloadFile(string url, string fileName, string folder);
        bool OldConfigExists();
        string LoadOldConfig();
    }
}
