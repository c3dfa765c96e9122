/*
 * Android renderer for Entry that sets the text color from an ExEntry's own color, or from app
 * settings otherwise, and the hint color from settings. It replaces the native background with a
 * transparent drawable. For an ExEntry with OverrideKeyboardBehaviour set, it switches the
 * activity window's soft-input mode as focus changes, reaching the window through
 * RequestPermissionsHelper.Activity.
 */
using System.ComponentModel;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Velrivel.AppLogic.Base;
using Velrivel.Droid.Helpers;
using Velrivel.Views.Controls;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using AndroidApp = Android.App.Application;

namespace Velrivel.Droid.Renderers
{
    public class ExEntryRenderer : EntryRenderer
    {
        public ExEntryRenderer(Android.Content.Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

            if (Control != null)
            {
                // An ExEntry with a non-null TextEntryColor uses that color; any other Entry, or
                // an ExEntry with a null color, falls back to Settings.Color6.
                Microsoft.Maui.Graphics.Color androidColor = Element is ExEntry entry && entry.TextEntryColor != null
                    ? entry.TextEntryColor
                    : AppLogic.Base.App.Settings.Color6;

                Android.Graphics.Color textColor = androidColor.ToAndroid();

                ((Android.Widget.TextView)Control).SetTextColor(textColor);

                // A GradientDrawable filled with transparent replaces the default background and
                // its underline.
                var gd = new GradientDrawable();
                gd.SetColor((int)Android.Graphics.Color.Transparent);
                Control.SetBackground(gd);

                Control.SetHintTextColor(ColorStateList.ValueOf(AppLogic.Base.App.Settings.Color5.ToAndroid()));

            }

        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // This runs on every property change. Removing the handler before adding it keeps
            // exactly one subscription, however often it runs.
            if (Element is ExEntry && (Element as ExEntry).OverrideKeyboardBehaviour)
            {
                Control.FocusChange -= Control_FocusChange;
                Control.FocusChange += Control_FocusChange;
                // Pan mode is set at once, before any focus event arrives.
                RequestPermissionsHelper.Activity.Window.SetSoftInputMode(SoftInput.AdjustPan);
            }

        }
        void Control_FocusChange(object sender, Android.Views.View.FocusChangeEventArgs e)
        {

            // While focused, the window pans to keep the field above the keyboard; once focus
            // leaves, the layout goes back to resizing around the keyboard.
            if (e.HasFocus)
            {
                RequestPermissionsHelper.Activity.Window.SetSoftInputMode(SoftInput.AdjustPan);
            }
            else
            {
                RequestPermissionsHelper.Activity.Window.SetSoftInputMode(SoftInput.AdjustResize);
            }

        }
    }
}
