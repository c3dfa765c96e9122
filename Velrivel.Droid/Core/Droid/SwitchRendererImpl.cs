/*
 * Android renderer for CSwitch that colors the native thumb and track with configured colors:
 * "CCheckbox_action_color" when checked, "CCheckbox_color" when not. The initial colors are set
 * when the element changes. After that, a CheckedChange handler copies the native state into the
 * element's IsToggled and recolors the track, and on versions before Lollipop the thumb as well.
 * The handler is kept in a field so that a later element change unsubscribes it before subscribing
 * a new one, which keeps only one handler attached.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using ASwitch = Android.Widget.Switch;
using FSwitch = Microsoft.Maui.Controls.Switch;

[assembly: ExportRenderer(typeof(Velrivel.Forms.CSwitch), typeof(Velrivel.Core.Droid.SwitchRendererImpl))]
namespace Velrivel.Core.Droid
{
    public class SwitchRendererImpl : SwitchRenderer
    {
        /// <summary>
        /// The single handler currently attached to Control.CheckedChange.
        /// </summary>
        private System.EventHandler<CompoundButton.CheckedChangeEventArgs> _checkedChangeHandler;

        protected override void OnElementChanged(ElementChangedEventArgs<FSwitch> e)
        {
            base.OnElementChanged(e);

            #region Site setting test
            // Multiply mode multiplies the drawable's pixels by the color, so thumb and track are
            // tinted while their shading is kept.
            if (Control.Checked)
            {
                Control.ThumbDrawable.SetColorFilter(Velrivel.CMSApi.Helper.GetColorForString(Velrivel.CMSApi.Configuration.I.GetValue("CCheckbox_action_color")), Android.Graphics.PorterDuff.Mode.Multiply);
                Control.TrackDrawable.SetColorFilter(Velrivel.CMSApi.Helper.GetColorForString(Velrivel.CMSApi.Configuration.I.GetValue("CCheckbox_action_color")), Android.Graphics.PorterDuff.Mode.Multiply);
            }
            else
            {
                Control.ThumbDrawable.SetColorFilter(Velrivel.CMSApi.Helper.GetColorForString(Velrivel.CMSApi.Configuration.I.GetValue("CCheckbox_color")), Android.Graphics.PorterDuff.Mode.Multiply);
                Control.TrackDrawable.SetColorFilter(Velrivel.CMSApi.Helper.GetColorForString(Velrivel.CMSApi.Configuration.I.GetValue("CCheckbox_color")), Android.Graphics.PorterDuff.Mode.Multiply);
            }
            #endregion

            // Captured by the handler below. It is null if there is no new element or it is not a
            // CSwitch.
            var s = e.NewElement as Velrivel.Forms.CSwitch;

            // Without this removal, every element change would add another handler that keeps
            // writing into an older element.
            if (_checkedChangeHandler != null)
                Control.CheckedChange -= _checkedChangeHandler;
            _checkedChangeHandler = (o, ev) =>
            {
                // Pushes the native toggle state back into the element so its IsToggled follows
                // the user's taps.
                s.IsToggled = Control.Checked;
                if (Control.Checked)
                {
                    Control.TrackDrawable.SetColorFilter(Velrivel.CMSApi.Helper.GetColorForString(Velrivel.CMSApi.Configuration.I.GetValue("CCheckbox_action_color")), Android.Graphics.PorterDuff.Mode.Multiply);
                    // From Lollipop on, the thumb keeps the tint set at element change; only
                    // earlier versions recolor it here.
                    if (Build.VERSION.SdkInt < BuildVersionCodes.Lollipop)
                        Control.ThumbDrawable.SetColorFilter(Velrivel.CMSApi.Helper.GetColorForString(Velrivel.CMSApi.Configuration.I.GetValue("CCheckbox_action_color")), Android.Graphics.PorterDuff.Mode.Multiply);
                }
                else
                {
                    Control.TrackDrawable.SetColorFilter(Velrivel.CMSApi.Helper.GetColorForString(Velrivel.CMSApi.Configuration.I.GetValue("CCheckbox_color")), Android.Graphics.PorterDuff.Mode.Multiply);
                    if (Build.VERSION.SdkInt < BuildVersionCodes.Lollipop)
                        Control.ThumbDrawable.SetColorFilter(Velrivel.CMSApi.Helper.GetColorForString(Velrivel.CMSApi.Configuration.I.GetValue("CCheckbox_color")), Android.Graphics.PorterDuff.Mode.Multiply);
                }
            };
            Control.CheckedChange += _checkedChangeHandler;
        }
    }
}
