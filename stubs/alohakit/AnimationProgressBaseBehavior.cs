// Stand-in for AlohaKit's progress animations: a behaviour on a visual element whose Progress
// (e.g. bound to a scroll offset) is scaled between Minimum and Maximum to a fraction 0..1, and a
// derived animation sets TargetProperty of the element from that fraction. AnimateProgressDouble
// sets From + (To - From) * fraction.
namespace AlohaKit.Animations
{
    public abstract class AnimationProgressBaseBehavior : Behavior<VisualElement>
    {
        public static readonly BindableProperty TargetPropertyProperty =
            BindableProperty.Create(nameof(TargetProperty), typeof(BindableProperty), typeof(AnimationProgressBaseBehavior), null,
                propertyChanged: (b, o, n) => ((AnimationProgressBaseBehavior)b).Update());

        public static readonly BindableProperty ProgressProperty =
            BindableProperty.Create(nameof(Progress), typeof(double), typeof(AnimationProgressBaseBehavior), 0d,
                propertyChanged: (b, o, n) => ((AnimationProgressBaseBehavior)b).Update());

        public static readonly BindableProperty MinimumProperty =
            BindableProperty.Create(nameof(Minimum), typeof(double), typeof(AnimationProgressBaseBehavior), 0d,
                propertyChanged: (b, o, n) => ((AnimationProgressBaseBehavior)b).Update());

        public static readonly BindableProperty MaximumProperty =
            BindableProperty.Create(nameof(Maximum), typeof(double), typeof(AnimationProgressBaseBehavior), 1d,
                propertyChanged: (b, o, n) => ((AnimationProgressBaseBehavior)b).Update());

        protected VisualElement Target { get; private set; }

        public BindableProperty TargetProperty
        {
            get => (BindableProperty)GetValue(TargetPropertyProperty);
            set => SetValue(TargetPropertyProperty, value);
        }

        public double Progress
        {
            get => (double)GetValue(ProgressProperty);
            set => SetValue(ProgressProperty, value);
        }

        public double Minimum
        {
            get => (double)GetValue(MinimumProperty);
            set => SetValue(MinimumProperty, value);
        }

        public double Maximum
        {
            get => (double)GetValue(MaximumProperty);
            set => SetValue(MaximumProperty, value);
        }

        protected override void OnAttachedTo(VisualElement bindable)
        {
            base.OnAttachedTo(bindable);
            Target = bindable;
            Update();
        }

        protected override void OnDetachingFrom(VisualElement bindable)
        {
            Target = null;
            base.OnDetachingFrom(bindable);
        }

        protected void Update()
        {
            if (Target == null || TargetProperty == null)
                return;
            double range = Maximum - Minimum;
            double fraction = range == 0 ? 0 : Math.Clamp((Progress - Minimum) / range, 0, 1);
            Apply(Target, TargetProperty, fraction);
        }

        protected abstract void Apply(VisualElement target, BindableProperty property, double fraction);
    }

    public class AnimateProgressDouble : AnimationProgressBaseBehavior
    {
        public static readonly BindableProperty FromProperty =
            BindableProperty.Create(nameof(From), typeof(double), typeof(AnimateProgressDouble), 0d,
                propertyChanged: (b, o, n) => ((AnimateProgressDouble)b).Update());

        public static readonly BindableProperty ToProperty =
            BindableProperty.Create(nameof(To), typeof(double), typeof(AnimateProgressDouble), 0d,
                propertyChanged: (b, o, n) => ((AnimateProgressDouble)b).Update());

        public double From
        {
            get => (double)GetValue(FromProperty);
            set => SetValue(FromProperty, value);
        }

        public double To
        {
            get => (double)GetValue(ToProperty);
            set => SetValue(ToProperty, value);
        }

        protected override void Apply(VisualElement target, BindableProperty property, double fraction)
        {
            target.SetValue(property, From + (To - From) * fraction);
        }
    }
}
