// Stand-in for FFImageLoading's event argument types: the image facts a Success handler reads
// (cache key, original size). FFImageLoading.Maui names them CachedImageEvents.SuccessEventArgs,
// older code FFImageLoading.Args.SuccessEventArgs; the first derives from the second.
namespace FFImageLoading
{
    public class ImageInformation
    {
        public string CacheKey { get; set; }
        public int OriginalWidth { get; set; }
        public int OriginalHeight { get; set; }
    }
}

namespace FFImageLoading.Args
{
    public class SuccessEventArgs : EventArgs
    {
        public SuccessEventArgs(ImageInformation imageInformation)
        {
            ImageInformation = imageInformation;
        }

        public ImageInformation ImageInformation { get; }
    }
}

namespace FFImageLoading.Maui
{
    public static class CachedImageEvents
    {
        public class SuccessEventArgs : FFImageLoading.Args.SuccessEventArgs
        {
            public SuccessEventArgs(ImageInformation imageInformation) : base(imageInformation) { }
        }
    }
}

namespace FFImageLoading.Cache
{
    public enum CacheType
    {
        Memory,
        Disk,
        All
    }
}
