/*
 * A Frame with four bindable shadow settings: color, radius, opacity and offset. The defaults are
 * a transparent color, a radius of zero, full opacity and no offset, so by default the settings
 * describe no visible shadow.
 */
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Controls
{
    public class CardView : Frame
    {
        public static readonly BindableProperty ShadowColorProperty =
            BindableProperty.Create(nameof(ShadowColor), typeof(Color), typeof(CardView), Colors.Transparent);

        public Color ShadowColor
        {
            get { return (Color)GetValue(ShadowColorProperty); }
            set { SetValue(ShadowColorProperty, value); }
        }


        public static readonly BindableProperty ShadowRadiusProperty =
            BindableProperty.Create(nameof(ShadowRadius), typeof(float), typeof(CardView), 0.0f);

        public float ShadowRadius
        {
            get { return (float)GetValue(ShadowRadiusProperty); }
            set { SetValue(ShadowRadiusProperty, value); }
        }


        public static readonly BindableProperty ShadowOpacityProperty =
            BindableProperty.Create(nameof(ShadowOpacity), typeof(float), typeof(CardView), 1.0f);

        public float ShadowOpacity
        {
            get { return (float)GetValue(ShadowOpacityProperty); }
            set { SetValue(ShadowOpacityProperty, value); }
        }

        public static readonly BindableProperty ShadowOffsetProperty =
            BindableProperty.Create(nameof(ShadowOffset), typeof(Point), typeof(CardView), Point.Zero);
        public Point ShadowOffset
        {
            get { return (Point)GetValue(ShadowOffsetProperty); }
            set { SetValue(ShadowOffsetProperty, value); }
        }
    }
}
