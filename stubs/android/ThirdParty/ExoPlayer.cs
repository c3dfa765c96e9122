// Plain stand-in for ExoPlayer: there is no video to decode or show. A player takes a media source
// of an address and keeps it, with whether it should play; its view shows the player it is given.
using Android.Content;

namespace Com.Google.Android.Exoplayer2.Upstream
{
    public class DefaultBandwidthMeter { }

    public class DefaultHttpDataSourceFactory
    {
        public DefaultHttpDataSourceFactory(string userAgent) { UserAgent = userAgent; }
        public string UserAgent { get; }
    }

    public class DefaultDataSourceFactory
    {
        public DefaultDataSourceFactory(Context context, DefaultBandwidthMeter bandwidthMeter, DefaultHttpDataSourceFactory baseFactory) { BaseFactory = baseFactory; }
        public DefaultHttpDataSourceFactory BaseFactory { get; }
    }
}

namespace Com.Google.Android.Exoplayer2.Trackselection
{
    public class AdaptiveTrackSelection
    {
        public class Factory
        {
            public Factory(Upstream.DefaultBandwidthMeter bandwidthMeter) { }
        }
    }

    public class DefaultTrackSelector
    {
        public DefaultTrackSelector(AdaptiveTrackSelection.Factory factory) { }
    }
}

namespace Com.Google.Android.Exoplayer2.Extractor
{
    public class DefaultExtractorsFactory { }
}

namespace Com.Google.Android.Exoplayer2.Source
{
    public class ExtractorMediaSource
    {
        public ExtractorMediaSource(global::Android.Net.Uri uri, Upstream.DefaultDataSourceFactory dataSourceFactory, Extractor.DefaultExtractorsFactory extractorsFactory, object eventHandler, object eventListener)
        {
            Uri = uri;
        }
        public global::Android.Net.Uri Uri { get; }
    }
}

namespace Com.Google.Android.Exoplayer2
{
    public class SimpleExoPlayer : Java.Lang.Object
    {
        public Source.ExtractorMediaSource MediaSource { get; private set; }
        public bool PlayWhenReady { get; set; }
        public void Prepare(Source.ExtractorMediaSource mediaSource) => MediaSource = mediaSource;
        /// <summary>
        /// Only clears PlayWhenReady; ExoPlayer's stop leaves playWhenReady unchanged.
        /// </summary>
        public void Stop() => PlayWhenReady = false;
    }

    public static class ExoPlayerFactory
    {
        public static SimpleExoPlayer NewSimpleInstance(Context context, Trackselection.DefaultTrackSelector trackSelector) => new SimpleExoPlayer();
    }
}

namespace Com.Google.Android.Exoplayer2.Util
{
    public static class Util
    {
        /// <summary>
        /// Has no app version or library version, unlike ExoPlayer's, of the form
        /// appName/versionName (Linux;Android release) ExoPlayerLib/version.
        /// </summary>
        public static string GetUserAgent(Context context, string applicationName) => applicationName + " (Linux; Android)";
    }
}

namespace Com.Google.Android.Exoplayer2.UI
{
    public class PlayerView : global::Android.Widget.FrameLayout
    {
        public PlayerView(Context context) : base(context) { }
        public SimpleExoPlayer Player { get; set; }
    }
}
