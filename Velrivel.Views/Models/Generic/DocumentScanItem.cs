/*
 * Scans a photographed document. It detects the page's corner points, crops the image to them and
 * shows the result as the preview. ProcessAsync must run before Width, Height or GetDocumentStream
 * are used, because they depend on the pixel map it builds. If the detected area is under half of
 * the image, it flags Error and places default corners instead. Setting Edges later, for example
 * after manual adjustment, regenerates the preview.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Velrivel.Scanning.Library.Entities;
using Velrivel.Views.Helper;
using Velrivel.Views.Interfaces;
using Microsoft.Maui.Controls;
using Point = Velrivel.Scanning.Library.Entities.Point;

namespace Velrivel.Views.Models.Generic
{
    public class DocumentScanItem : BaseDocumentScanItem
    {
        private PixelMap   _pixelMap;
        private EdgePoints _edges;
        private bool       _error;

        public ImageSource OriginalImage { get; }

        public EdgePoints Edges
        {
            get => _edges;
            set
            {
                _edges = value;
                // Any new set of corners rebuilds the cropped preview right away.
                SetImage();
            }
        }

        public int Width => _pixelMap.Width;
        public int Height => _pixelMap.Height;

        public override bool Error
        {
            get => _error;
            set
            {
                _error = value;
                OnPropertyChanged(nameof(Error));
            }
        }

        public DocumentScanItem(Func<Stream> stream):base(stream)
        {
            // Keeps the uncropped preview that the base constructor made, before any crop replaces
            // Image.
            OriginalImage = Image;
        }

        public async Task ProcessAsync()
        {
            await Task.Run(Process);
        }

        protected override Stream GetDocumentStream()
        {
            // The pixel map is cropped to the current edges and turned back into an image through
            // the platform scanning service.
            ImageSource image = DependencyService.Get<IImageScan>().LoadImageFromPixelMap(_pixelMap.ApplyEdgePoints(_edges));

            if (image is StreamImageSource stream)
            {
                // Blocks on the stream task; sources that are not stream-based give an empty
                // stream.
                Stream st = stream.Stream(default).Result;
                return st;
            }

            return Stream.Null;
        }

        private void Process()
        {
            IsLoading = true;
            IImageScan imageScan = DependencyService.Get<IImageScan>();
            // The source stream is only needed to build the pixel map and is closed right after.
            using (Stream source = _stream())
                _pixelMap = imageScan.GetPixelMap(source);
            // The field is assigned directly, so the Edges setter does not fire and no preview is
            // built yet.
            _edges    = _pixelMap.GetEdgePoints();
            double topRight = CalcScannedSurface();
            int    topLeft  = Width * Height;
            // The detected area is compared with the full pixel count. Example: a 1000x800 image
            // whose area is 300000 gives 0.375, which flags Error and sets corners at (100,80),
            // (900,80), (100,720) and (900,720).
            double percent  = topRight / topLeft;
            if (percent < 0.5)
            {
                Error = true;
                _edges.SetPoints(new Point(Width * 0.1, Height * 0.1),
                                 new Point(Width * 0.9, Height * 0.1),
                                 new Point(Width * 0.1, Height * 0.9),
                                 new Point(Width * 0.9, Height * 0.9));
            }
            else
                SetImage();

            IsLoading = false;
        }

        private void SetImage()
        {
            Image = ImageSource.FromStream(GetDocumentStream);
        }

        /// <summary>
        /// Splits the corner quadrilateral along the TopRight–BottomLeft diagonal and adds the two
        /// triangle areas, each found with Heron's formula. Example: sides of 3, 4 and 5 give s=6,
        /// and the square root of 6·3·2·1 is 6.
        /// </summary>
        private double CalcScannedSurface()
        {
            Func<Point, Point, Point, double> fnCalcTriangle = (a, b, c) =>
                                                               {
                                                                   double ab = a.DistanceTo(b);
                                                                   double ac = a.DistanceTo(c);
                                                                   double bc = b.DistanceTo(c);
                                                                   double s  = (ab + ac + bc) / 2;

                                                                   return Math.Sqrt(s * (s - ab) * (s - ac) * (s - bc));
                                                               };


            return fnCalcTriangle(_edges.TopLeft, _edges.TopRight, _edges.BottomLeft) +
                   fnCalcTriangle(_edges.TopRight, _edges.BottomRight, _edges.BottomLeft);
        }
    }
}
