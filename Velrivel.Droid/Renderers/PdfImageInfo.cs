/*
 * Plain mutable holder that pairs a Java file with width, height and a relative screen height,
 * with no logic of its own.
 */
namespace Velrivel.App.Droid.Renderers
{
    public class PDFImageInfo
    {
        public int Width;

        public int Height;

        public int RelativeScreenHeight;

        public Java.IO.File File;
    }
}
