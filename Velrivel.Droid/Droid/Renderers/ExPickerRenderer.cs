/*
 * Android renderer for Picker that sets the native text color from Settings.Color6. For an
 * ExPicker whose HideUnderline is true, it replaces the native background with a strokeless
 * drawable. This check runs on attach and again whenever HideUnderline changes. Only the true case
 * is handled, so setting the property back to false leaves the replaced background in place.
 */
using System.ComponentModel;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Controls;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;

namespace Velrivel.Droid.Renderers
{
    public class ExPickerRenderer : PickerRenderer
    {
        public ExPickerRenderer(Android.Content.Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Picker> e)
        {
            base.OnElementChanged(e);
            
            if (Control != null)
            {
                Control.SetTextColor(AppLogic.Base.App.Settings.Color6.ToAndroid());

                if (Element is ExPicker picker)
                {
                    if (picker.HideUnderline)
                    {
                        this.HideUnderline();
                    }
                }

            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // Only a HideUnderline change triggers the check here; other property changes leave
            // the background alone.
            if (e.PropertyName == nameof(ExPicker.HideUnderline))
            {
                if (Element is ExPicker picker)
                {
                    if (picker.HideUnderline)
                    {
                        this.HideUnderline();
                    }
                }
            }
        }

        /// <summary>
        /// Builds a drawable with a zero-width transparent stroke and no fill, which replaces the
        /// default background and removes its underline.
        /// </summary>
        private void HideUnderline()
        {
            var gd = new Android.Graphics.Drawables.GradientDrawable();
            gd.SetStroke(0, Android.Graphics.Color.Transparent);

            Control.SetBackground(gd);
        }
    }
}
