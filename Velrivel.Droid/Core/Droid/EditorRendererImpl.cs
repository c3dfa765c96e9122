/*
 * Android renderer for CEditor. It tints the native editor's background either gray or with the
 * configured action color, depending on the element's UseContentManagerDesign flag. It then sets
 * the text color from the configured "CCheckbox_color" value.
 */
using Android.Content;
using Android.Util;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Controls;
using Android.Graphics;
using Velrivel.Core.Droid;
using Color = Android.Graphics.Color;

[assembly: ExportRenderer(typeof(Velrivel.Forms.CEditor), typeof(Velrivel.Core.Droid.EditorRendererImpl))]
namespace Velrivel.Core.Droid
{
    public class EditorRendererImpl : EditorRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Editor> e)
        {
            base.OnElementChanged(e);

            // When the element is detached, the base renderer has already run, so this returns
            // without touching Control.
            if (e.NewElement == null)
                return;

            // The element is expected to be a CEditor here, because the as-cast is dereferenced
            // directly.
            if (!(e.NewElement as Velrivel.Forms.CEditor).UseContentManagerDesign)
                Control.Background.SetColorFilter(Color.Gray, PorterDuff.Mode.SrcIn);
            else
                Control.Background.SetColorFilter(Velrivel.CMSApi.Helper.GetColorForString(Velrivel.CMSApi.Configuration.I.GetValue("CCheckbox_action_color")), PorterDuff.Mode.SrcIn);
            
            // The text color is applied in both branches, so only the background tint depends on
            // the flag.
            Control.SetTextColor(Velrivel.CMSApi.Helper.GetColorForString(Velrivel.CMSApi.Configuration.I.GetValue("CCheckbox_color")));
        }
    }
}
