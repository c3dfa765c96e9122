/*
 * Tints the native editor's background gray when the renderer gets a new element, so the editor's
 * underline or frame shows in gray.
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
    public class ContentManagerEditorRendererImpl : EditorRenderer
    {
       

        protected override void OnElementChanged(ElementChangedEventArgs<Editor> e)
        {
            base.OnElementChanged(e);
            // Skipped when the element is being detached (NewElement is null), so only a live
            // editor is tinted.
            if (e.NewElement != null)
            {
                // SrcIn keeps the drawable's alpha shape and replaces its colour with the tint.
                Control.Background.SetColorFilter(Android.Graphics.Color.Gray, PorterDuff.Mode.SrcIn);
            }

        }


    }
}
