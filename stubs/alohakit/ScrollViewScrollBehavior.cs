// Stand-in for AlohaKit's ScrollViewScrollBehavior: attached to a ScrollView, it publishes the
// scroll offsets as the bindable ScrollX and ScrollY, so other elements can bind to them.
namespace AlohaKit.Animations
{
    public class ScrollViewScrollBehavior : Behavior<ScrollView>
    {
        public static readonly BindableProperty ScrollXProperty =
            BindableProperty.Create(nameof(ScrollX), typeof(double), typeof(ScrollViewScrollBehavior), 0d);

        public static readonly BindableProperty ScrollYProperty =
            BindableProperty.Create(nameof(ScrollY), typeof(double), typeof(ScrollViewScrollBehavior), 0d);

        public double ScrollX
        {
            get => (double)GetValue(ScrollXProperty);
            set => SetValue(ScrollXProperty, value);
        }

        public double ScrollY
        {
            get => (double)GetValue(ScrollYProperty);
            set => SetValue(ScrollYProperty, value);
        }

        protected override void OnAttachedTo(ScrollView bindable)
        {
            base.OnAttachedTo(bindable);
            bindable.Scrolled += OnScrolled;
        }

        protected override void OnDetachingFrom(ScrollView bindable)
        {
            bindable.Scrolled -= OnScrolled;
            base.OnDetachingFrom(bindable);
        }

        void OnScrolled(object sender, ScrolledEventArgs e)
        {
            ScrollX = e.ScrollX;
            ScrollY = e.ScrollY;
        }
    }
}
