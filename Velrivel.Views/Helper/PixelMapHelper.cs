/*
 * Locates a quadrilateral outline in a PixelMap and warps the image to it. GetEdgePoints resizes
 * the map by a divider and runs it through brightness, threshold and Canny edge filters. It then
 * counts blobs ordered by size, keeps the corner points of the first blob the shape checker
 * accepts as a quadrilateral, and passes them through ZoomIn with the same divider.
 * ApplyEdgePoints feeds those points to a QuadrilateralTransformation on the given map, and
 * FindEdges chains the two.
 */
using System.Collections.Generic;
using System.Linq;
using Velrivel.Scanning.Library;
using Velrivel.Scanning.Library.Entities;
using Velrivel.Scanning.Library.Filters.BasicFilters;
using Velrivel.Scanning.Library.Filters.ComplexFilters;
using Velrivel.Scanning.Library.Maths;
using Point = Velrivel.Scanning.Library.Entities.Point;

namespace Velrivel.Views.Helper
{
    public static class PixelMapHelper
    {
        public static PixelMap FindEdges(this PixelMap pixelMap)
        {
            return ApplyEdgePoints(pixelMap, GetEdgePoints(pixelMap));
        }

        public static PixelMap ApplyEdgePoints(this PixelMap pixelMap, EdgePoints edgePoints)
        {
            var imagingManager = new ImagingManager(pixelMap);
            imagingManager.AddFilter(new QuadrilateralTransformation(edgePoints, true));
            imagingManager.Render();
            return imagingManager.Output;
        }

        public static EdgePoints GetEdgePoints(this PixelMap pixelMap)
        {
            var imagingManager = new ImagingManager(pixelMap);

            // The same ratio drives both the resize below and the final ZoomIn, so changing it
            // here changes both steps together.
            var divider = 0.1; //change resize ratio

            imagingManager.AddFilter(new BicubicFilter(divider));
            imagingManager.Render();
            imagingManager.AddFilter(new BrightnessFilter());
            imagingManager.Render();
            imagingManager.AddFilter(new ThresholdFilter(150, 150, 150)); //INFO: This looks like there are wrong color. Its not! This is for canny edge.
            imagingManager.Render();
            imagingManager.AddFilter(new CannyEdgeDetector());
            imagingManager.Render();

            var blobCounter = new BlobCounter() { ObjectsOrder = Scanning.Library.Enums.ObjectsOrder.Size };

            imagingManager.AddFilter(blobCounter);
            imagingManager.Render();

            List<Point> quadrilateralPoints = null;
            var objects = blobCounter.GetObjectsInformation();


            foreach (Blob i in objects)
            {
                var edgePoints = blobCounter.GetBlobsEdgePoints(i);

                var shapeChecker = new SimpleShapeChecker();

                // Only a break leaves the points set; after a failed check the out value is
                // cleared so it is not kept for the next blob, and if no blob qualifies the result
                // has no points set.
                if (shapeChecker.IsQuadrilateral(edgePoints, out quadrilateralPoints))
                {
                    break;
                }
                quadrilateralPoints = null;
            }

            EdgePoints result = new EdgePoints();
            if (quadrilateralPoints != null)
                result.SetPoints(quadrilateralPoints.ToArray());

            imagingManager.Render();

            imagingManager.UndoAll();

            result = result.ZoomIn(divider);

            return result;
        }
    }
}
