/*
 * Passes element changes through to the base ScrollViewRenderer and adds no behaviour of its own.
 */
using Android.Content;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;

namespace Velrivel.App.Droid.Renderers
{
    public class ExScrollViewRenderer : ScrollViewRenderer
    {
        public ExScrollViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(VisualElementChangedEventArgs e)
        {
            base.OnElementChanged(e);
        }
    }
}
