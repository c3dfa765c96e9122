/*
 * A scan item whose PDF content is the raw image stream, reopened from the factory each time
 * without cropping.
 */
using System.IO;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Generic
{
    public class ImageScanItem: BaseDocumentScanItem
    {
        public ImageScanItem(System.Func<Stream> stream) : base(stream) { }

        protected override Stream GetDocumentStream()
        {
            return _stream();
        }
    }
}
