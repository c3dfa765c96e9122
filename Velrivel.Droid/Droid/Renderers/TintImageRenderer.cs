/*
 * Image renderer for TintImage elements that recolors the native image with a color filter on
 * attach and whenever TintColor or Source changes. A transparent tint means no tint: any existing
 * filter is cleared instead.
 */
using System.ComponentModel;
using Android.Graphics;
using Velrivel.Forms.Controls;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;

namespace Velrivel.Droid.Renderers
{
    public class TintImageRenderer : ImageRenderer
    {
        public TintImageRenderer(Android.Content.Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Image> e)
        {
            base.OnElementChanged(e);

            this.SetTint();
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // A change of Source also reapplies the tint, not only a change of the color itself.
            if (e.PropertyName == TintImage.TintColorProperty.PropertyName || e.PropertyName == Image.SourceProperty.PropertyName)
            {
                this.SetTint();
            }
        }

        private void SetTint()
        {
            // Guards calls made before the native view or the element exists.
            if (this.Control == null || this.Element == null)
            {
                return;
            }

            // The direct cast to TintImage throws if the element is some other Image type.
            if (((TintImage)this.Element).TintColor.Equals(Microsoft.Maui.Graphics.Colors.Transparent))
            {
                if (Control.ColorFilter != null)
                {
                    Control.ClearColorFilter();
                }

                return;
            }

            // SrcIn keeps the image's alpha and replaces its color, so opaque pixels take the tint
            // and transparent ones stay clear.
            var filter = new PorterDuffColorFilter(((TintImage)this.Element).TintColor.ToAndroid(), PorterDuff.Mode.SrcIn);
            this.Control.SetColorFilter(filter);
        }
    }
}
