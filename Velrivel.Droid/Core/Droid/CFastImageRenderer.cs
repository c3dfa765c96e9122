/*
 * Shows an image from a URL in a Forms image on Android, using one image loader shared with other
 * renderers. When an element is attached or its URL changes, SetImageUrl clears the view,
 * subscribes to the loader's events and asks it to display the URL. Load states that come back are
 * passed to the element's OnImageLoaded.
 */
using Android.Graphics.Drawables;
using Android.Widget;
using Velrivel.CMSApi.Messages.General;
using Velrivel.Forms;
using Velrivel.Forms.Helpers;
using com.refractored.monodroidtoolkit.imageloader;
using System.ComponentModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;

namespace Velrivel.Core.Droid
{
    public class CFastImageRenderer : ImageRenderer
    {
        private Page _renderingPage;
        private View _baseView;
        protected override void OnElementChanged(ElementChangedEventArgs<Image> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement == null)
                return;

            ImageLoader = ImageLoaderCache.GetImageLoader(this);
            var fastImage = e.NewElement as FastImage;
            SetImageUrl(fastImage.ImageUrl);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

           var fastImage = Element as FastImage;
            // A reload happens only when the URL has changed, so other property changes keep the
            // current image.
            if(fastImage.ImageUrl != _url)
            SetImageUrl(fastImage.ImageUrl);
        }
        private string _url;
        private VelrivelImageLoader ImageLoader;

        public void SetImageUrl(string imageUrl)
        {
            _url = imageUrl;

            // The old drawable is cleared first, so a stale image is not shown while the new one
            // loads, or at all when the URL is null.
            if (Control != null)
                Control.SetImageDrawable(null);

            if (imageUrl == null)
                return;

            // Each call adds another handler to the shared loader, which raises events for every
            // view it serves. The checks below keep only events for this renderer's current view.
            ImageLoader.OnImageApply += ((sender, state) =>
            {
                if (Control == null) return;
                if (state.View != Control) return;
                if (Control.Context == null) return;

                var fastImage = (FastImage)Element;

                if (state.State == VelrivelImageLoader.State.INSTALL)
                {
                    fastImage.OnImageLoaded(FastImage.Status.INSTALL );
                    return;
                }
                if (state.State == VelrivelImageLoader.State.SUCCESS)
                {
                    fastImage.OnImageLoaded( FastImage.Status.SUCCESS );
                    return;
                }

                if (state.State == VelrivelImageLoader.State.FAIL)
                {
                    fastImage.OnImageLoaded( FastImage.Status.FAIL);
                    return;
                }
            });


            ImageLoader.DisplayImage(imageUrl, Control, -1);
        }
    }
}
