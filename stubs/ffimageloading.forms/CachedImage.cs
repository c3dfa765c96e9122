// Stand-in for the Forms-era FFImageLoading names: FFImageLoading.Forms.CachedImage and its event
// arguments are the FFImageLoading.Maui ones under the older namespace (XAML that says
// assembly=FFImageLoading.Forms finds them here).
namespace FFImageLoading.Forms
{
    public class CachedImage : FFImageLoading.Maui.CachedImage
    {
    }
}

namespace FFImageLoading.Forms.CachedImageEvents
{
    public class SuccessEventArgs : FFImageLoading.Args.SuccessEventArgs
    {
        public SuccessEventArgs(ImageInformation imageInformation) : base(imageInformation) { }
    }
}

// Imported by callers that take nothing from it; the empty type only makes the `using` resolve.
namespace FFImageLoading.Forms.Args
{
    public static class NamespaceAnchor { }
}
