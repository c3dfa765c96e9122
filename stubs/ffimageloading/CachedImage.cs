// Stand-in for FFImageLoading's CachedImage: an Image with the loading options the callers set
// (ErrorPlaceholder, DownsampleToViewSize). Every CachedImage is kept (weakly) in a process-wide
// list, so InvalidateCache can find the images that show a given cache key and load them anew.
using FFImageLoading.Cache;

namespace FFImageLoading.Maui
{
    public class CachedImage : Image
    {
        public static readonly BindableProperty ErrorPlaceholderProperty =
            BindableProperty.Create(nameof(ErrorPlaceholder), typeof(ImageSource), typeof(CachedImage));

        public static readonly BindableProperty DownsampleToViewSizeProperty =
            BindableProperty.Create(nameof(DownsampleToViewSize), typeof(bool), typeof(CachedImage), false);

        static readonly List<WeakReference<CachedImage>> images = new List<WeakReference<CachedImage>>();
        static int pruneAt = 256;

        public CachedImage()
        {
            lock (images)
            {
                if (images.Count >= pruneAt)
                {
                    images.RemoveAll(r => !r.TryGetTarget(out _));
                    pruneAt = Math.Max(256, images.Count * 2);
                }
                images.Add(new WeakReference<CachedImage>(this));
            }
        }

        /// <summary>The image a renderer shows when Source cannot be loaded.</summary>
        public ImageSource ErrorPlaceholder
        {
            get => (ImageSource)GetValue(ErrorPlaceholderProperty);
            set => SetValue(ErrorPlaceholderProperty, value);
        }

        public bool DownsampleToViewSize
        {
            get => (bool)GetValue(DownsampleToViewSizeProperty);
            set => SetValue(DownsampleToViewSizeProperty, value);
        }

        /// <summary>The key under which the current Source is cached: its address or file name.</summary>
        public static string GetCacheKey(ImageSource source)
        {
            switch (source)
            {
                case UriImageSource uri: return uri.Uri?.ToString();
                case FileImageSource file: return file.File;
                default: return null;
            }
        }

        /// <summary>
        /// Drops the entry of <paramref name="key"/> (or, with removeSimilar, every key that starts
        /// with it) and makes each image that shows such a source load it again.
        /// </summary>
        public static Task InvalidateCache(string key, CacheType cacheType, bool removeSimilar = false)
        {
            if (string.IsNullOrEmpty(key))
                return Task.CompletedTask;

            var stale = new List<CachedImage>();
            lock (images)
            {
                images.RemoveAll(r => !r.TryGetTarget(out _));
                foreach (var reference in images)
                {
                    if (!reference.TryGetTarget(out var image))
                        continue;
                    var imageKey = GetCacheKey(image.Source);
                    if (imageKey != null && (imageKey == key || (removeSimilar && imageKey.StartsWith(key, StringComparison.Ordinal))))
                        stale.Add(image);
                }
            }

            foreach (var image in stale)
            {
                if (image.Dispatcher != null)
                    image.Dispatcher.Dispatch(image.ReloadImage);
                else
                    image.ReloadImage();
            }
            return Task.CompletedTask;
        }

        /// <summary>Sets the same Source again, so whatever shows this image loads it anew.</summary>
        public void ReloadImage()
        {
            var source = Source;
            Source = null;
            Source = source;
        }
    }
}
