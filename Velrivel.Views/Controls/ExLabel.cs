/*
 * A Label with a text shadow: colour, blur radius, opacity and offset. A shadow colour turns the
 * shadow on.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Velrivel.Views.Controls
{
    public class ExLabel : Label
    {
        /// <summary>
        /// The default colour is null, which means no shadow is built.
        /// </summary>
        public static readonly BindableProperty ShadowColorProperty =
            BindableProperty.Create(nameof(ShadowColor), typeof(Color), typeof(ExLabel), null, propertyChanged: OnShadowChanged);

        public static readonly BindableProperty ShadowRadiusProperty =
            BindableProperty.Create(nameof(ShadowRadius), typeof(float), typeof(ExLabel), 0f, propertyChanged: OnShadowChanged);

        /// <summary>
        /// Opacity defaults to 1, so a shadow is fully opaque unless this is set.
        /// </summary>
        public static readonly BindableProperty ShadowOpacityProperty =
            BindableProperty.Create(nameof(ShadowOpacity), typeof(float), typeof(ExLabel), 1f, propertyChanged: OnShadowChanged);

        public static readonly BindableProperty ShadowOffsetProperty =
            BindableProperty.Create(nameof(ShadowOffset), typeof(Point), typeof(ExLabel), Point.Zero, propertyChanged: OnShadowChanged);

        public ExLabel()
        {

        }

        public Color ShadowColor
        {
            get { return (Color)GetValue(ShadowColorProperty); }
            set { SetValue(ShadowColorProperty, value); }
        }

        public float ShadowRadius
        {
            get { return (float)GetValue(ShadowRadiusProperty); }
            set { SetValue(ShadowRadiusProperty, value); }
        }

        public float ShadowOpacity
        {
            get { return (float)GetValue(ShadowOpacityProperty); }
            set { SetValue(ShadowOpacityProperty, value); }
        }

        public Point ShadowOffset
        {
            get { return (Point)GetValue(ShadowOffsetProperty); }
            set { SetValue(ShadowOffsetProperty, value); }
        }

        /// <summary>
        /// All four shadow properties share this handler, so Shadow is rebuilt from their current
        /// values whenever one of them changes.
        /// </summary>
        static void OnShadowChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var label = (ExLabel)bindable;
            // While ShadowColor is null nothing is set. For example, setting ShadowRadius to 4
            // first has no visible effect until a colour arrives, and then the shadow uses radius
            // 4. Setting the colour back to null leaves the last Shadow in place.
            if (label.ShadowColor == null)
                return;

            label.Shadow = new Shadow
            {
                Brush = new SolidColorBrush(label.ShadowColor),
                Radius = label.ShadowRadius,
                Opacity = label.ShadowOpacity,
                Offset = label.ShadowOffset
            };
        }
    }
}
