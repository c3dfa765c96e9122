using Android.Content;
using Xamarin.Forms.Platform.Android;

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
