// Stand-in for the Forms-era FFImageLoading names: FFImageLoading.Forms.CachedImage and its event
// arguments are the FFImageLoading.Maui ones under the older namespace (XAML that says
// assembly=FFImageLoading.Forms finds them here). The Forms image raises Success when a load ends.
namespace FFImageLoading.Forms
{
    public class CachedImage : FFImageLoading.Maui.CachedImage
    {
        /// <summary>Raised when the image has finished loading its Source.</summary>
        public event EventHandler<CachedImageEvents.SuccessEventArgs> Success;

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == IsLoadingProperty.PropertyName && !IsLoading && Source != null)
                Success?.Invoke(this, new CachedImageEvents.SuccessEventArgs(new ImageInformation { CacheKey = GetCacheKey(Source) }));
        }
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
