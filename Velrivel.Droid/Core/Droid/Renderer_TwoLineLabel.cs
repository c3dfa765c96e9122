/*
 * Limits a label to two lines ending in an ellipsis. It sets them again on each layout change of
 * the native text view.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;

namespace Velrivel.Core.Droid
{
    public class Renderer_TwoLineLabel: LabelRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);
            
            if(Control != null)
            {
                // Removing before adding leaves a single subscription even if OnElementChanged
                // fires more than once for this control.
                Control.LayoutChange -= Control_LayoutChange;
                Control.LayoutChange += Control_LayoutChange;
            }
        }

        private void Control_LayoutChange(object sender, Android.Views.View.LayoutChangeEventArgs e)
        {
            // Set on every layout change, so the two-line limit holds after each layout rather
            // than only the first.
            Control.Ellipsize = Android.Text.TextUtils.TruncateAt.End;
            Control.SetMaxLines(2);
        }
    }
}
