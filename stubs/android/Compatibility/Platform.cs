// Stand-in for the Forms Android platform's renderer registry: finds the renderer exported
// ([assembly: ExportRenderer]) for an element's type or its nearest base type, creates it and
// attaches it to an activity's content, as the platform does when a page or view is shown.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;

namespace Microsoft.Maui.Controls.Compatibility.Platform.Android
{
    public static class Platform
    {
        static readonly BindableProperty RendererProperty =
            BindableProperty.CreateAttached("Renderer", typeof(IVisualElementRenderer), typeof(Platform), null);
        static Dictionary<Type, Type> exported;

        /// <summary>The renderer type exported for this element type or its nearest base, or null.</summary>
        public static Type GetRendererType(Type elementType)
        {
            lock (RendererProperty)
            {
                exported ??= Scan();
                for (var t = elementType; t != null; t = t.BaseType)
                    if (exported.TryGetValue(t, out var handler))
                        return handler;
                return null;
            }
        }

        public static IVisualElementRenderer CreateRendererWithContext(VisualElement element, Context context)
        {
            var type = GetRendererType(element.GetType());
            if (type == null)
                return null;
            var ctor = type.GetConstructor(new[] { typeof(Context) });
            var renderer = (IVisualElementRenderer)(ctor != null ? ctor.Invoke(new object[] { context }) : Activator.CreateInstance(type, true));
            renderer.SetElement(element);
            SetRenderer(element, renderer);
            return renderer;
        }

        public static IVisualElementRenderer GetRenderer(VisualElement bindable) => (IVisualElementRenderer)bindable.GetValue(RendererProperty);

        public static void SetRenderer(VisualElement bindable, IVisualElementRenderer value) => bindable.SetValue(RendererProperty, value);

        /// <summary>Shows an element on an activity: creates its exported renderer, if any, and adds it to the content.</summary>
        public static IVisualElementRenderer Attach(VisualElement element, global::Android.App.Activity activity)
        {
            var renderer = GetRenderer(element) ?? CreateRendererWithContext(element, activity);
            if (renderer != null && renderer.View.Parent == null)
                activity.AddContentView(renderer.View, new global::Android.Views.ViewGroup.LayoutParams(global::Android.Views.ViewGroup.LayoutParams.MatchParent, global::Android.Views.ViewGroup.LayoutParams.MatchParent));
            return renderer;
        }

        /// <summary>The element leaves the screen: its renderer is removed from the window (OnDetachedFromWindow runs).</summary>
        public static void Detach(VisualElement element)
        {
            var renderer = GetRenderer(element);
            if (renderer?.View.Parent is global::Android.Views.ViewGroup parent)
                parent.RemoveView(renderer.View);
        }

        static Dictionary<Type, Type> Scan()
        {
            var map = new Dictionary<Type, Type>();
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic))
                foreach (var attr in asm.GetCustomAttributes<ExportRendererAttribute>())
                    map[attr.Handler] = attr.Target;
            return map;
        }
    }
}
