/*
 * Gives a CardView a raised, shadowed look on Android. Once an element with content is attached,
 * it sets elevation, translation Z and a state-list animator on both the renderer and its native
 * control. Elements without content keep the base frame renderer's appearance.
 */
using Android.Animation;
using Android.Content;
using Android.Graphics;
using Android.OS;
using AndroidX.Core.View;
using Velrivel.App.Droid.Renderers;
using Velrivel.Views.Controls;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Controls.Compatibility.Platform.Android.AppCompat;
using AView = Android.Views.View;
using CardView = Velrivel.Views.Controls.CardView;
using Paint = Android.Graphics.Paint;

[assembly: ExportRenderer(typeof(CardView), typeof(CardViewRenderer))]
namespace Velrivel.App.Droid.Renderers
{
    class CardViewRenderer : FrameRenderer
    {
        Paint paint;
        /// <summary>
        /// Holds the attached CardView. It is set only when the new element has content.
        /// </summary>
        CardView element;

        public CardViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Frame> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null)
            {
                var cardview = e.NewElement as CardView;

                // An element without content returns here, before element is stored or any
                // elevation is applied.
                if (cardview.Content == null)
                {
                    return;
                }

                element = cardview;
                // StateListAnimator exists only from API 21. An empty one replaces the default
                // state-driven animator, so press states do not change the fixed elevation set
                // below.
                if ((int)Android.OS.Build.VERSION.SdkInt >= 21)
                {
                    this.Control.StateListAnimator = new StateListAnimator();
                }
                this.Elevation = 10;

                e.NewElement.HasShadow = true;

                // Elevation is 10 pixels on both the renderer and its control. Translation Z adds
                // 10 more on the renderer, giving it a Z of 20. Translation X and Y shift the
                // renderer 10 pixels right and 10 down.
                AndroidX.Core.View.ViewCompat.SetElevation(this, 10);
                AndroidX.Core.View.ViewCompat.SetElevation(Control, 10);

                AndroidX.Core.View.ViewCompat.SetScaleX(this.Control, 1);
                AndroidX.Core.View.ViewCompat.SetScaleY(this.Control, 1);
                AndroidX.Core.View.ViewCompat.SetTranslationZ(this, 10);
                AndroidX.Core.View.ViewCompat.SetTranslationX(this, 10);
                AndroidX.Core.View.ViewCompat.SetTranslationY(this, 10);
                var c = Context;
            }
        }
    }
}
