/*
 * A Frame whose four corners can each get their own radius. A corner without its own radius keeps
 * the frame's CornerRadius.
 */
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Controls
{
    public class ExFrame : Frame
    {
        /// <summary>
        /// A null radius means the corner has none of its own and uses CornerRadius.
        /// </summary>
        public static readonly BindableProperty TopLeftRadiusProperty =
            BindableProperty.Create(nameof(TopLeftRadius), typeof(float?), typeof(ExFrame), null);

        public static readonly BindableProperty TopRightRadiusProperty =
            BindableProperty.Create(nameof(TopRightRadius), typeof(float?), typeof(ExFrame), null);

        public static readonly BindableProperty BottomLeftRadiusProperty =
            BindableProperty.Create(nameof(BottomLeftRadius), typeof(float?), typeof(ExFrame), null);

        public static readonly BindableProperty BottomRightRadiusProperty =
            BindableProperty.Create(nameof(BottomRightRadius), typeof(float?), typeof(ExFrame), null);

        public float? TopLeftRadius
        {
            get { return (float?)GetValue(TopLeftRadiusProperty); }
            set { SetValue(TopLeftRadiusProperty, value); }
        }

        public float? TopRightRadius
        {
            get { return (float?)GetValue(TopRightRadiusProperty); }
            set { SetValue(TopRightRadiusProperty, value); }
        }

        public float? BottomLeftRadius
        {
            get { return (float?)GetValue(BottomLeftRadiusProperty); }
            set { SetValue(BottomLeftRadiusProperty, value); }
        }

        public float? BottomRightRadius
        {
            get { return (float?)GetValue(BottomRightRadiusProperty); }
            set { SetValue(BottomRightRadiusProperty, value); }
        }

        /// <summary>
        /// Radii of the corners, in the order top left, top right, bottom left, bottom right
        /// </summary>
        public CornerRadius CornerRadii
        {
            // CornerRadii is a plain computed property that raises no change notice, so a reader
            // must read it again after a corner or CornerRadius changes.
            get
            {
                // Each null corner falls back to CornerRadius. For example, CornerRadius 8 with
                // TopLeftRadius 20 gives (20, 8, 8, 8).
                return new CornerRadius(TopLeftRadius ?? CornerRadius, TopRightRadius ?? CornerRadius,
                    BottomLeftRadius ?? CornerRadius, BottomRightRadius ?? CornerRadius);
            }
        }
    }
}
