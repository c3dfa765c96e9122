/*
 * Android renderer for CDatePicker. After the base renderer builds the native control, it colors
 * the text with the configured "CCheckbox_color" value and tints the background with
 * "CCheckbox_action_color". Both values are turned into colors by Helper.GetColorForString.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Velrivel.Core;
using Velrivel.Core.Droid;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using DatePicker = Microsoft.Maui.Controls.DatePicker;

[assembly: ExportRenderer (typeof (Velrivel.Forms.CDatePicker), typeof (Velrivel.Core.Droid.DatePickerRendererImpl))]
namespace Velrivel.Core.Droid
{
    public class DatePickerRendererImpl : DatePickerRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<DatePicker> e)
        {
            // The base call creates Control, so it has to run before the control is styled below.
            base.OnElementChanged(e);
            ((TextView)Control).SetTextColor(Velrivel.CMSApi.Helper.GetColorForString(Velrivel.CMSApi.Configuration.I.GetValue("CCheckbox_color")));
            // SrcIn keeps the background drawable's shape but replaces its color with the tint.
            Control.Background.SetColorFilter(Velrivel.CMSApi.Helper.GetColorForString(Velrivel.CMSApi.Configuration.I.GetValue("CCheckbox_action_color")), Android.Graphics.PorterDuff.Mode.SrcIn);
        }
    }
}
