/*
 * Pixel filters of the document scanner: bicubic resize, grey by brightness, threshold to black
 * and white, and the straightening of a document's quadrilateral into a rectangle.
 */
using System;
using Velrivel.Scanning.Library.Entities;
using Point = Velrivel.Scanning.Library.Entities.Point;

namespace Velrivel.Scanning.Library.Filters.BasicFilters
{
    /// <summary>
    /// Resizes the map by a factor with bicubic interpolation
    /// </summary>
    public class BicubicFilter : IFilter
    {
        readonly double _factor;

        public BicubicFilter(double factor)
        {
            _factor = factor;
        }

        public PixelMap Apply(PixelMap input)
        {
            int width = Math.Max(1, (int)Math.Round(input.Width * _factor));
            int height = Math.Max(1, (int)Math.Round(input.Height * _factor));
            var output = new PixelMap(width, height);

            double xRatio = (double)input.Width / width;
            double yRatio = (double)input.Height / height;

            for (int y = 0; y < height; y++)
            {
                double sy = (y + 0.5) * yRatio - 0.5;
                int iy = (int)Math.Floor(sy);
                double dy = sy - iy;

                for (int x = 0; x < width; x++)
                {
                    double sx = (x + 0.5) * xRatio - 0.5;
                    int ix = (int)Math.Floor(sx);
                    double dx = sx - ix;

                    double a = 0, r = 0, g = 0, b = 0;
                    for (int m = -1; m <= 2; m++)
                    {
                        double wy = Kernel(m - dy);
                        int py = Clamp(iy + m, input.Height);
                        for (int n = -1; n <= 2; n++)
                        {
                            double w = wy * Kernel(n - dx);
                            uint p = input[Clamp(ix + n, input.Width), py];
                            a += w * ((p >> 24) & 0xFF);
                            r += w * ((p >> 16) & 0xFF);
                            g += w * ((p >> 8) & 0xFF);
                            b += w * (p & 0xFF);
                        }
                    }

                    output[x, y] = (ToByte(a) << 24) | (ToByte(r) << 16) | (ToByte(g) << 8) | ToByte(b);
                }
            }

            return output;
        }

        static double Kernel(double x)
        {
            const double a = -0.5;
            x = Math.Abs(x);
            if (x <= 1)
                return (a + 2) * x * x * x - (a + 3) * x * x + 1;
            if (x < 2)
                return a * x * x * x - 5 * a * x * x + 8 * a * x - 4 * a;
            return 0;
        }

        static int Clamp(int value, int size)
        {
            return Math.Max(0, Math.Min(size - 1, value));
        }

        static uint ToByte(double value)
        {
            return (uint)Math.Max(0, Math.Min(255, Math.Round(value)));
        }
    }

    /// <summary>
    /// Turns every pixel into the grey of its brightness (luminance)
    /// </summary>
    public class BrightnessFilter : IFilter
    {
        public PixelMap Apply(PixelMap input)
        {
            var output = new PixelMap(input.Width, input.Height);

            for (int i = 0; i < input.Pixels.Length; i++)
            {
                uint p = input.Pixels[i];
                double brightness = 0.2125 * ((p >> 16) & 0xFF) + 0.7154 * ((p >> 8) & 0xFF) + 0.0721 * (p & 0xFF);
                output.Pixels[i] = PixelMap.FromGrey((int)Math.Round(brightness));
            }

            return output;
        }
    }

    /// <summary>
    /// White where every channel reaches its threshold, black elsewhere
    /// </summary>
    public class ThresholdFilter : IFilter
    {
        readonly int _red;
        readonly int _green;
        readonly int _blue;

        public ThresholdFilter(int red, int green, int blue)
        {
            _red = red;
            _green = green;
            _blue = blue;
        }

        public PixelMap Apply(PixelMap input)
        {
            var output = new PixelMap(input.Width, input.Height);

            for (int i = 0; i < input.Pixels.Length; i++)
            {
                uint p = input.Pixels[i];
                bool white = ((p >> 16) & 0xFF) >= _red && ((p >> 8) & 0xFF) >= _green && (p & 0xFF) >= _blue;
                output.Pixels[i] = PixelMap.FromGrey(white ? 255 : 0);
            }

            return output;
        }
    }

    /// <summary>
    /// Cuts the quadrilateral of the edge points out of the map and straightens it into a
    /// rectangle as wide as its longest horizontal side and as high as its longest vertical side
    /// </summary>
    public class QuadrilateralTransformation : IFilter
    {
        readonly EdgePoints _edgePoints;
        readonly bool _useInterpolation;

        public QuadrilateralTransformation(EdgePoints edgePoints, bool useInterpolation)
        {
            _edgePoints = edgePoints;
            _useInterpolation = useInterpolation;
        }

        public PixelMap Apply(PixelMap input)
        {
            var tl = _edgePoints.TopLeft;
            var tr = _edgePoints.TopRight;
            var bl = _edgePoints.BottomLeft;
            var br = _edgePoints.BottomRight;

            int width = (int)Math.Round(Math.Max(tl.DistanceTo(tr), bl.DistanceTo(br)));
            int height = (int)Math.Round(Math.Max(tl.DistanceTo(bl), tr.DistanceTo(br)));
            if (width < 1 || height < 1)
                return input;

            // Maps the unit square onto the quadrilateral (projective mapping)
            double[] m = SquareToQuad(tl, tr, br, bl);
            var output = new PixelMap(width, height);

            for (int y = 0; y < height; y++)
            {
                double v = height > 1 ? (double)y / (height - 1) : 0;
                for (int x = 0; x < width; x++)
                {
                    double u = width > 1 ? (double)x / (width - 1) : 0;
                    double w = m[6] * u + m[7] * v + 1;
                    double sx = (m[0] * u + m[1] * v + m[2]) / w;
                    double sy = (m[3] * u + m[4] * v + m[5]) / w;

                    output[x, y] = _useInterpolation ? Bilinear(input, sx, sy) : Nearest(input, sx, sy);
                }
            }

            return output;
        }

        static double[] SquareToQuad(Point p0, Point p1, Point p2, Point p3)
        {
            double dx1 = p1.X - p2.X, dx2 = p3.X - p2.X, dx3 = p0.X - p1.X + p2.X - p3.X;
            double dy1 = p1.Y - p2.Y, dy2 = p3.Y - p2.Y, dy3 = p0.Y - p1.Y + p2.Y - p3.Y;

            double g = 0, h = 0;
            if (Math.Abs(dx3) > 1e-10 || Math.Abs(dy3) > 1e-10)
            {
                double det = dx1 * dy2 - dx2 * dy1;
                if (Math.Abs(det) > 1e-10)
                {
                    g = (dx3 * dy2 - dx2 * dy3) / det;
                    h = (dx1 * dy3 - dx3 * dy1) / det;
                }
            }

            return new[]
            {
                p1.X - p0.X + g * p1.X, p3.X - p0.X + h * p3.X, p0.X,
                p1.Y - p0.Y + g * p1.Y, p3.Y - p0.Y + h * p3.Y, p0.Y,
                g, h
            };
        }

        static uint Nearest(PixelMap map, double x, double y)
        {
            int ix = Math.Max(0, Math.Min(map.Width - 1, (int)Math.Round(x)));
            int iy = Math.Max(0, Math.Min(map.Height - 1, (int)Math.Round(y)));
            return map[ix, iy];
        }

        static uint Bilinear(PixelMap map, double x, double y)
        {
            x = Math.Max(0, Math.Min(map.Width - 1, x));
            y = Math.Max(0, Math.Min(map.Height - 1, y));
            int x0 = (int)x, y0 = (int)y;
            int x1 = Math.Min(map.Width - 1, x0 + 1), y1 = Math.Min(map.Height - 1, y0 + 1);
            double fx = x - x0, fy = y - y0;

            uint result = 0;
            for (int shift = 0; shift <= 24; shift += 8)
            {
                double c00 = (map[x0, y0] >> shift) & 0xFF, c10 = (map[x1, y0] >> shift) & 0xFF;
                double c01 = (map[x0, y1] >> shift) & 0xFF, c11 = (map[x1, y1] >> shift) & 0xFF;
                double c = (c00 * (1 - fx) + c10 * fx) * (1 - fy) + (c01 * (1 - fx) + c11 * fx) * fy;
                result |= (uint)Math.Round(c) << shift;
            }

            return result;
        }
    }
}
