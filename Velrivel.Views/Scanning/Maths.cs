/*
 * Shape check of the document scanner: whether the edge points of a blob lie on a
 * quadrilateral, and which four corners it has.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrivel.Scanning.Library.Entities;
using Point = Velrivel.Scanning.Library.Entities.Point;

namespace Velrivel.Scanning.Library.Maths
{
    public class SimpleShapeChecker
    {
        /// <summary>Smallest distortion (in pixels) that is always accepted</summary>
        public double MinAcceptableDistortion { get; set; } = 0.5;

        /// <summary>Accepted distortion as part of the shape's mean size</summary>
        public double RelativeDistortionLimit { get; set; } = 0.03;

        public bool IsQuadrilateral(List<Point> edgePoints, out List<Point> corners)
        {
            corners = FindQuadrilateralCorners(edgePoints);
            if (corners.Count != 4)
                return false;

            double minX = edgePoints.Min(p => p.X), maxX = edgePoints.Max(p => p.X);
            double minY = edgePoints.Min(p => p.Y), maxY = edgePoints.Max(p => p.Y);
            double maxDistortion = Math.Max(MinAcceptableDistortion, RelativeDistortionLimit * ((maxX - minX) + (maxY - minY)) / 2);

            double meanDistance = 0;
            foreach (var point in edgePoints)
            {
                double distance = double.MaxValue;
                for (int i = 0; i < 4; i++)
                    distance = Math.Min(distance, DistanceToSegment(point, corners[i], corners[(i + 1) % 4]));
                meanDistance += distance;
            }
            meanDistance /= edgePoints.Count;

            return meanDistance <= maxDistortion;
        }

        /// <summary>
        /// Corners of the quadrilateral around the points, in order around it: the point furthest
        /// from the centre, the point furthest from that one, and on each side of the line
        /// between them the point furthest from it
        /// </summary>
        static List<Point> FindQuadrilateralCorners(List<Point> points)
        {
            var corners = new List<Point>();
            if (points == null || points.Count < 4)
                return corners;

            var center = new Point(points.Average(p => p.X), points.Average(p => p.Y));
            var point1 = points.OrderByDescending(p => p.DistanceTo(center)).First();
            var point2 = points.OrderByDescending(p => p.DistanceTo(point1)).First();

            Point point3 = null, point4 = null;
            double max3 = 0, max4 = 0;
            foreach (var p in points)
            {
                double side = (point2.X - point1.X) * (p.Y - point1.Y) - (point2.Y - point1.Y) * (p.X - point1.X);
                double distance = DistanceToLine(p, point1, point2);
                if (side > 0 && distance > max3)
                {
                    max3 = distance;
                    point3 = p;
                }
                else if (side < 0 && distance > max4)
                {
                    max4 = distance;
                    point4 = p;
                }
            }

            if (point3 == null || point4 == null)
                return corners;

            corners.Add(point1);
            corners.Add(point3);
            corners.Add(point2);
            corners.Add(point4);
            return corners;
        }

        static double DistanceToLine(Point p, Point a, Point b)
        {
            double length = a.DistanceTo(b);
            if (length == 0)
                return p.DistanceTo(a);
            return Math.Abs((b.X - a.X) * (a.Y - p.Y) - (a.X - p.X) * (b.Y - a.Y)) / length;
        }

        static double DistanceToSegment(Point p, Point a, Point b)
        {
            double dx = b.X - a.X, dy = b.Y - a.Y;
            double lengthSquared = dx * dx + dy * dy;
            if (lengthSquared == 0)
                return p.DistanceTo(a);

            double t = Math.Max(0, Math.Min(1, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / lengthSquared));
            return p.DistanceTo(new Point(a.X + t * dx, a.Y + t * dy));
        }
    }
}
