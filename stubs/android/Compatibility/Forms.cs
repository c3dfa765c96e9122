// Stand-in for the Forms Android platform layer's entry points: Forms.Init, ExportRenderer and
// the colour conversion to Android colours.
using System;
using Android.Content;
using Android.OS;

namespace Microsoft.Maui.Controls.Compatibility
{
    public static class Forms
    {
        public static bool IsInitialized { get; private set; }

        [Obsolete("Context is obsolete as of version 2.5. Please use a local context instead.")]
        public static Context Context { get; private set; }

        /// <summary>Raised when an activity loads its application (for the host and the screen stand-in).</summary>
        public static event Action<global::Android.App.Activity, Application> ApplicationLoaded;

        internal static void OnLoaded(global::Android.App.Activity activity, Application application) => ApplicationLoaded?.Invoke(activity, application);

        public static void Init(Context activity, Bundle bundle)
        {
            Context = activity ?? throw new ArgumentNullException(nameof(activity));
            IsInitialized = true;
        }
    }

    /// <summary>Exports a renderer: handler is the element type, target the renderer type.</summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class ExportRendererAttribute : Attribute
    {
        public ExportRendererAttribute(Type handler, Type target) { Handler = handler; Target = target; }
        public Type Handler { get; }
        public Type Target { get; }
    }
}

namespace Microsoft.Maui.Controls.Compatibility.Platform.Android
{
    /// <summary>The same attribute, where the renderer files' usings reach it.</summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : Compatibility.ExportRendererAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target) { }
    }

    public static class ColorExtensions
    {
        public static global::Android.Graphics.Color ToAndroid(this Microsoft.Maui.Graphics.Color self) =>
            self == null ? global::Android.Graphics.Color.Transparent : ToAndroid(self, global::Android.Graphics.Color.Transparent);

        public static global::Android.Graphics.Color ToAndroid(this Microsoft.Maui.Graphics.Color self, global::Android.Graphics.Color defaultColor)
        {
            if (self == null)
                return defaultColor;
            self.ToRgba(out byte r, out byte g, out byte b, out byte a);
            return new global::Android.Graphics.Color(r, g, b, a);
        }

        public static Microsoft.Maui.Graphics.Color ToColor(this global::Android.Graphics.Color color) =>
            Microsoft.Maui.Graphics.Color.FromRgba(color.R, color.G, color.B, color.A);
    }
}
