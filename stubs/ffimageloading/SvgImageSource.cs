// Stand-in for FFImageLoading's SvgImageSource: an image source made from SVG text, which renders
// the SVG (with Svg.Skia on SkiaSharp) to a PNG at the SVG's own size whenever the image asks for
// its stream.
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using SkiaSharp;

namespace FFImageLoading.Maui
{
    public class SvgImageSource : StreamImageSource
    {
        public SvgImageSource(string svg)
        {
            Svg = svg;
            Stream = token => Task.Run(() => RenderPng(Svg), token);
        }

        /// <summary>The SVG text this source draws.</summary>
        public string Svg { get; }

        public static SvgImageSource FromSvgString(string svg, Dictionary<string, string> replaceStringMap = null)
        {
            return new SvgImageSource(Replace(svg, replaceStringMap));
        }

        /// <summary>Reads an SVG from an embedded resource of the calling assembly (or of resolvingAssembly).</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SvgImageSource FromResource(string resource, Assembly resolvingAssembly = null, Dictionary<string, string> replaceStringMap = null)
        {
            return new SvgImageSource(ReadResource(resource, resolvingAssembly ?? Assembly.GetCallingAssembly(), replaceStringMap));
        }

        protected static string ReadResource(string resource, Assembly assembly, Dictionary<string, string> replaceStringMap)
        {
            using (var stream = assembly.GetManifestResourceStream(resource))
            {
                if (stream == null)
                    throw new FileNotFoundException($"Embedded resource '{resource}' not found in {assembly.GetName().Name}.");
                using (var reader = new StreamReader(stream))
                    return Replace(reader.ReadToEnd(), replaceStringMap);
            }
        }

        protected static string Replace(string svg, Dictionary<string, string> replaceStringMap)
        {
            if (svg == null || replaceStringMap == null)
                return svg;
            foreach (var pair in replaceStringMap)
                svg = svg.Replace(pair.Key, pair.Value);
            return svg;
        }

        /// <summary>Draws the SVG into a PNG of its own size; null when the text is not a drawable SVG.</summary>
        public static Stream RenderPng(string svg)
        {
            if (string.IsNullOrWhiteSpace(svg))
                return null;

            using (var document = new Svg.Skia.SKSvg())
            using (var input = new MemoryStream(Encoding.UTF8.GetBytes(svg)))
            {
                var picture = document.Load(input);
                if (picture == null)
                    return null;

                var bounds = picture.CullRect;
                int width = Math.Max(1, (int)Math.Ceiling(bounds.Width));
                int height = Math.Max(1, (int)Math.Ceiling(bounds.Height));
                using (var bitmap = new SKBitmap(width, height))
                using (var canvas = new SKCanvas(bitmap))
                {
                    canvas.Clear(SKColors.Transparent);
                    canvas.Translate(-bounds.Left, -bounds.Top);
                    canvas.DrawPicture(picture);
                    canvas.Flush();
                    using (var image = SKImage.FromBitmap(bitmap))
                    using (var data = image.Encode(SKEncodedImageFormat.Png, 100))
                        return new MemoryStream(data.ToArray());
                }
            }
        }
    }
}
