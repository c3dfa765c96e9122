/*
 * Turns a scanned image into one A4 PDF page, scaled to fit and centered. Subclasses decide which
 * stream gives the page content through GetDocumentStream. The stream factory given to the
 * constructor also feeds the preview Image, so it must be able to open a fresh stream on each
 * call.
 */
using System;
using System.Diagnostics;
using System.IO;
using Velrivel.Models;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;
using PdfSharpCore;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Generic
{
    public abstract class BaseDocumentScanItem : BaseModel
    {
        private ImageSource _image;
        public readonly Func<Stream> _stream;

        public ImageSource Image
        {
            get => _image;
            protected set
            {
                _image = value;
                OnPropertyChanged(nameof(Image));
            }
        }

        public virtual bool Error { get; set; }

        protected BaseDocumentScanItem(Func<Stream> stream)
        {
            _stream = stream;
            // The factory is passed itself, not an open stream, so the image source can reopen it
            // whenever it loads.
            Image = ImageSource.FromStream(stream);
        }

        public PdfPage AddToPdfDocument(PdfDocument document)
        {
            PdfPage page = document.AddPage();
            page.Size = PageSize.A4;
            page.Rotate = 0;

            XImage image = XImage.FromStream(GetDocumentStream);
            if (image == null)
                return page;

            // A wider than tall image switches the page to landscape before any drawing.
            if ((float) image.PixelWidth > image.PixelHeight)
                page.Orientation = PageOrientation.Landscape;

            XGraphics gfx = XGraphics.FromPdfPage(page);
            // The smaller of the two ratios keeps the whole image on the page. Example: a 600x800
            // page and a 1200x600 image give ratios of 0.5 for width and 1.33 for height, so the
            // fit is 0.5, the image is drawn at 600x300, and it is placed at (0,250).
            float heightScale = (float) page.Height / (float) image.PointHeight;
            float widthScale = (float) page.Width / (float) image.PointWidth;
            float fitScale = widthScale > heightScale ? heightScale : widthScale;

            try
            {
                double width = image.PointWidth * fitScale;
                double height = image.PointHeight * fitScale;
                gfx.DrawImage(image, new XRect(((double) page.Width - width) / 2, ((double) page.Height - height) / 2,
                                               width, height));
            }
            catch (Exception)
            {
                // Any drawing failure calls the debugger and is then rethrown to the caller.
                Debugger.Break();
                throw;
            }
            finally
            {
                // The graphics context and the image are released whether or not drawing
                // succeeded.
                gfx.Dispose();
                image.Dispose();
            }

            return page;
        }

        protected abstract Stream GetDocumentStream();
    }
}
