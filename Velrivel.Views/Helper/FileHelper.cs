/*
 * Small file utilities: creating a temp file and looking up MIME types.
 */
using System.IO;

namespace Velrivel.Views.Helper
{
    public static class FileHelper
    {
        public static FileInfo CreateTempFile()
        {
            // Creates an empty file on disk and returns its path.
            var tempName = Path.GetTempFileName();
            return new FileInfo(tempName);
        }

        public static string GetMimeType(string file)
        {
            // The "a" prefix lets a bare extension such as ".png" be looked up as the file name
            // "a.png".
            return MimeTypes.GetMimeType("a" + file);
        }
    }
}
