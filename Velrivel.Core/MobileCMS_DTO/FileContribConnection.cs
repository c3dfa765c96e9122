/*
 * Wraps an attachment connection in a subclass that copies four of its fields and derives a
 * readable file name from them.
 */
namespace MobileCMS_DTO
{
    public class FileContribConnection : ContribConnection
    {
        public FileContribConnection(ContribConnection connection)
        {
            ContentType = connection.ContentType;
            ContribId = connection.ContribId;
            Description = connection.Description;
            OriginalName = connection.OriginalName;
        }

        /// <summary>
        /// OriginalName wins if it has visible text. Otherwise %20 becomes a space and only the
        /// last path segment is kept, so "docs/My%20File.pdf" gives "My File.pdf". If Description
        /// is null, the result is empty.
        /// </summary>
        public string FileName =>
            !string.IsNullOrWhiteSpace(OriginalName) ? OriginalName :
            Description != null ? System.IO.Path.GetFileName(
                Description.Replace("%20", " ")) :
            string.Empty;

    }
}
