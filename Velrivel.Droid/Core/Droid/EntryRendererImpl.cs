/*
 * Styles only the custom CEntry entries from the app's configuration colours. Their background
 * gets a tint, and their hint text shows at half the alpha of another colour. When the design flag
 * is set, later calls replace those settings with fixed colours and right alignment.
 */
using Android.Widget;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Controls;
using Velrivel.Forms;
using Velrivel.CMSApi;

namespace Velrivel.Core.Droid
{
    public class EntryRendererImpl : EntryRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Microsoft.Maui.Controls.Entry> e)
        {
            base.OnElementChanged(e);

            // Plain entries, or a detached element, get only the base renderer's look.
            if (e.NewElement != null && e.NewElement is Velrivel.Forms.CEntry)
            {
                (Control as global::Android.Views.View).Background.SetColorFilter(CMSApi.Helper.GetColorForString(Configuration.I.GetValue("Color2")), Android.Graphics.PorterDuff.Mode.SrcIn);
                var _colorBackgroundColor = CMSApi.Helper.GetColorForString(Configuration.I.GetValue("Color4"));
                Android.Graphics.Color hintCol = _colorBackgroundColor;
                // The hint keeps Color4's RGB at half its alpha: A 255 gives 127, since 127.5 is
                // truncated by the byte cast.
                hintCol.A = (byte)(_colorBackgroundColor.A * 0.5f);
                ((TextView)Control).SetHintTextColor(hintCol);

                // Runs after the configured styling, so its tint and hint colour overwrite the
                // ones set just above.
                if ((e.NewElement as Velrivel.Forms.CEntry).UseMilatoDesign)
                {
                    (Control as global::Android.Views.View).Background.SetColorFilter(CMSApi.Helper.GetColorForString("#00B2FF"), Android.Graphics.PorterDuff.Mode.SrcIn);
                    ((TextView)Control).Gravity = Android.Views.GravityFlags.Right;
                    ((TextView)Control).SetTextColor(Android.Graphics.Color.White);
                    ((TextView)Control).SetHintTextColor(Android.Graphics.Color.Gray);
                }
            }
        }
    }
}
