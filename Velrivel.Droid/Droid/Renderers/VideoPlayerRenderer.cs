/*
 * Renderer that plays a VideoPlayer's VideoUrl with ExoPlayer. On first attach it builds a
 * SimpleExoPlayer with adaptive track selection, wraps a PlayerView in a centered RelativeLayout
 * used as the native control, and loads the current URL. A change to VideoUrl loads the new source
 * into the same player. Dispose stops and releases both the player and the view. SetVideoSource
 * relies on mediaController, which OnElementChanged creates, so a source can only be set after
 * that first attach.
 */
using System;
using Android.Content;
using Android.Media;
using Android.Widget;
using Velrivel.Views.Controls;
using Com.Google.Android.Exoplayer2;
using Com.Google.Android.Exoplayer2.Extractor;
using Com.Google.Android.Exoplayer2.Source;
using Com.Google.Android.Exoplayer2.Trackselection;
using Com.Google.Android.Exoplayer2.UI;
using Com.Google.Android.Exoplayer2.Upstream;
using Com.Google.Android.Exoplayer2.Util;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using AndroidApp = Android.App.Application;

namespace Velrivel.Droid.Renderers
{
    public class VideoPlayerRenderer : ViewRenderer<VideoPlayer, Android.Widget.RelativeLayout>
    {
        /// <summary>
        /// Both fields are created together on first attach and set to null on disposal.
        /// </summary>
        PlayerView videoView;
        SimpleExoPlayer mediaController;

        public VideoPlayerRenderer(Context context) : base(context)
        {

        }

        protected override void OnElementChanged(ElementChangedEventArgs<VideoPlayer> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null && Control == null)
            {
                // The bandwidth meter feeds adaptive selection, which picks the track quality from
                // the measured bandwidth.
                DefaultBandwidthMeter defaultBandwidthMeter = new DefaultBandwidthMeter();
                AdaptiveTrackSelection.Factory factory = new AdaptiveTrackSelection.Factory(defaultBandwidthMeter);
                DefaultTrackSelector trackSelector = new DefaultTrackSelector(factory);

                mediaController = ExoPlayerFactory.NewSimpleInstance(this.Context, trackSelector);

                Android.Widget.RelativeLayout view = new Android.Widget.RelativeLayout(Context);
                view.SetGravity(Android.Views.GravityFlags.Center);
                videoView = new PlayerView(Context);
                // Attaching the player lets the view render its video and show its controls.
                videoView.Player = mediaController;

                view.AddView(videoView);
                // The native control is in place before SetVideoSource runs, and mediaController
                // already exists.
                SetNativeControl(view);

                SetVideoSource();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The player is stopped before being released. Both fields are then nulled, so a
            // repeated Dispose skips them.
            this.mediaController?.Stop();
            this.videoView?.Dispose();
            this.videoView = null;
            this.mediaController?.Dispose();
            this.mediaController = null;
            base.Dispose(disposing);
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == VideoPlayer.VideoUrlProperty.PropertyName)
            {
                SetVideoSource();
            }
        }

        /// <summary>
        /// Builds a new media source on each call and prepares the player with it, replacing any
        /// previous source. PlayWhenReady starts playback once enough data is buffered.
        /// </summary>
        private void SetVideoSource()
        {
            var uri = Android.Net.Uri.Parse(Element.VideoUrl);

            var userAgent = Util.GetUserAgent(this.Context, "ExoPlayerDemo");
            DefaultHttpDataSourceFactory httpDataSourceFactory = new DefaultHttpDataSourceFactory(userAgent);
            // DefaultDataSourceFactory reads local and asset URIs itself and hands network URIs to
            // the HTTP factory.
            DefaultDataSourceFactory dataSourceFactory = new DefaultDataSourceFactory(Context, null, httpDataSourceFactory);

            // The default extractors probe the container format. The null handler and listener
            // mean no load events are reported.
            var videoSource = new ExtractorMediaSource(uri, dataSourceFactory, new DefaultExtractorsFactory(), null, null);

            mediaController.Prepare(videoSource);
            mediaController.PlayWhenReady = true;
        }
    }
}
