/*
 * Plain holder for an attachment: its data stream, file name, MIME type and an image source.
 */
using System.IO;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Helper
{
    public class AttachmentHelper
    {
        public Stream Data { get; set; }
        public string Filename { get; set; }
        public string Mimetype { get; set; }
        public ImageSource Image { get; set; }
    }
}
