/*
 * Android renderer for buttons that applies the AllCaps bindable property to the native text view
 * when the element is attached and again whenever that property changes. At attach time it also
 * forces white text on an ExButton that is disabled. The renderer keeps the Android context of the
 * most recently built instance in a static weak reference, so other code can read it without
 * keeping that context alive.
 */
using Velrivel.Views.Controls;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using AndroidApp = Android.App.Application;

namespace Velrivel.Droid.Renderers
{
    public class ExButtonRenderer : ButtonRenderer
    {
        /// <summary>
        /// The reference is weak so a finished activity's context can still be collected. It holds
        /// the context of the renderer constructed last.
        /// </summary>
        private static System.WeakReference<Android.Content.Context> currentContext;

        public static Android.Content.Context CurrentContext
        {
            // Returns null when nothing was ever stored or when the referenced context has been
            // collected.
            get => currentContext != null && currentContext.TryGetTarget(out var context) ? context : null;
            set => currentContext = value == null ? null : new System.WeakReference<Android.Content.Context>(value);
        }

        public ExButtonRenderer(Android.Content.Context context) : base(context)
        {
            // Every new renderer overwrites the shared context, so it always reflects the latest
            // one created.
            CurrentContext = context;
        }


        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            base.OnElementChanged(e);

            this.UpdateAllCaps();

            ExButton button = Element as ExButton;

            if (button == null)
            {
                return;
            }

            // The white color is applied only at attach; a later change to IsEnabled is not
            // handled in OnElementPropertyChanged.
            if (!this.Element.IsEnabled)
            {
                ((Android.Widget.TextView)Control).SetTextColor(Android.Graphics.Color.White);
            }
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == ExButton.AllCapsProperty.PropertyName)
            {
                this.UpdateAllCaps();
            }
        }

        /// <summary>
        /// Casts Control to TextView and unboxes the property value as a bool.
        /// </summary>
        private void UpdateAllCaps()
        {
            ((Android.Widget.TextView)Control).SetAllCaps((bool)Element.GetValue(ExButton.AllCapsProperty));
        }
    }
}
