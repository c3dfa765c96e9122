/*
 * Android renderer for Editor that strips the native background so the text area is drawn over a
 * transparent one. It also subscribes a focus-change handler to the native control when that
 * control exists.
 */
using System.ComponentModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Android.Graphics.Drawables;

namespace Velrivel.Droid.Renderers
{
    public class ExEditorRenderer : EditorRenderer
    {
        public ExEditorRenderer(Android.Content.Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Editor> e)
        {
            base.OnElementChanged(e);

            if (Control != null)
            {
                Control.FocusChange += Control_FocusChange;
                // Clearing Background removes the platform's default field drawable, including its
                // underline, before the transparent color becomes the new background.
                Control.Background = null;
                Control.SetBackgroundColor(Android.Graphics.Color.Transparent);
            }
        }

        void Control_FocusChange(object sender, Android.Views.View.FocusChangeEventArgs e)
        {
        }
    }
}
