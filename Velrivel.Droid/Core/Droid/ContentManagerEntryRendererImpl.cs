/*
 * Styles the native entry of every Maui Entry this renderer draws: its background drawable is
 * tinted white and its text is aligned to the start edge, once a new element is attached.
 */
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Velrivel.Core.Droid;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;

namespace Velrivel.Core.Droid
{
    public class ContentManagerEntryRendererImpl : EntryRenderer
    {
       

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);
            // A null NewElement means the element is being detached, so nothing is styled.
            if (e.NewElement != null)
            {
                // SrcIn keeps the background's shape and alpha but paints it in the tint colour.
                Control.Background.SetColorFilter(Android.Graphics.Color.White, PorterDuff.Mode.SrcIn);
                Control.Gravity = Android.Views.GravityFlags.Start;
            }

        }


    }
}
