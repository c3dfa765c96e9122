// Stand-in for FFImageLoading.Svg.Forms: SvgImageSource and SvgCachedImage under the Forms-era
// namespace. The source is the FFImageLoading.Maui SvgImageSource (SVG rendered to PNG), so a
// value of this type also fits where the Maui type is expected.
using System.Reflection;
using System.Runtime.CompilerServices;

namespace FFImageLoading.Svg.Forms
{
    public class SvgImageSource : FFImageLoading.Maui.SvgImageSource
    {
        public SvgImageSource(string svg) : base(svg) { }

        public static new SvgImageSource FromSvgString(string svg, Dictionary<string, string> replaceStringMap = null)
        {
            return new SvgImageSource(Replace(svg, replaceStringMap));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static new SvgImageSource FromResource(string resource, Assembly resolvingAssembly = null, Dictionary<string, string> replaceStringMap = null)
        {
            return new SvgImageSource(ReadResource(resource, resolvingAssembly ?? Assembly.GetCallingAssembly(), replaceStringMap));
        }
    }

    public class SvgCachedImage : FFImageLoading.Forms.CachedImage
    {
    }
}
