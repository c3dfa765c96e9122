/*
 * A header that opens and closes the view below it. LabelTemplate gives the header, whose views
 * bind to Label, SubLabel, CollapseIcon and IsExpanded of this view through template bindings;
 * ExpandedView shows below the header while IsExpanded is set. A tap on the header toggles it.
 */
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Controls
{
    /// <summary>
    /// LabelTemplate supplies the header, and ExpandedView becomes the Content that the template's
    /// presenter shows below it.
    /// </summary>
    public class CollapseView : ContentView
    {
        public static readonly BindableProperty LabelProperty =
            BindableProperty.Create(nameof(Label), typeof(string), typeof(CollapseView), string.Empty);

        public static readonly BindableProperty SubLabelProperty =
            BindableProperty.Create(nameof(SubLabel), typeof(string), typeof(CollapseView), string.Empty);

        public static readonly BindableProperty CollapseIconProperty =
            BindableProperty.Create(nameof(CollapseIcon), typeof(ImageSource), typeof(CollapseView), null);

        /// <summary>
        /// The binding is TwoWay, so a source bound to IsExpanded receives the state that header
        /// taps set.
        /// </summary>
        public static readonly BindableProperty IsExpandedProperty =
            BindableProperty.Create(nameof(IsExpanded), typeof(bool), typeof(CollapseView), false, BindingMode.TwoWay);

        /// <summary>
        /// Any change to LabelTemplate rebuilds the whole control template around the new header.
        /// </summary>
        public static readonly BindableProperty LabelTemplateProperty =
            BindableProperty.Create(nameof(LabelTemplate), typeof(DataTemplate), typeof(CollapseView), null,
                propertyChanged: (bindable, oldValue, newValue) => ((CollapseView)bindable).BuildTemplate());

        /// <summary>
        /// ExpandedView is stored as Content, which the ContentPresenter in the control template
        /// displays.
        /// </summary>
        public static readonly BindableProperty ExpandedViewProperty =
            BindableProperty.Create(nameof(ExpandedView), typeof(View), typeof(CollapseView), null,
                propertyChanged: (bindable, oldValue, newValue) => ((CollapseView)bindable).Content = (View)newValue);

        public CollapseView()
        {
            // At construction LabelTemplate is still null, so the header stays empty until a
            // template is assigned.
            BuildTemplate();
        }

        public string Label
        {
            get { return (string)GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }

        public string SubLabel
        {
            get { return (string)GetValue(SubLabelProperty); }
            set { SetValue(SubLabelProperty, value); }
        }

        public ImageSource CollapseIcon
        {
            get { return (ImageSource)GetValue(CollapseIconProperty); }
            set { SetValue(CollapseIconProperty, value); }
        }

        public bool IsExpanded
        {
            get { return (bool)GetValue(IsExpandedProperty); }
            set { SetValue(IsExpandedProperty, value); }
        }

        public DataTemplate LabelTemplate
        {
            get { return (DataTemplate)GetValue(LabelTemplateProperty); }
            set { SetValue(LabelTemplateProperty, value); }
        }

        public View ExpandedView
        {
            get { return (View)GetValue(ExpandedViewProperty); }
            set { SetValue(ExpandedViewProperty, value); }
        }

        void BuildTemplate()
        {
            // The template is captured at build time, and later changes reach the header only
            // through the propertyChanged rebuild.
            var labelTemplate = LabelTemplate;

            ControlTemplate = new ControlTemplate(() =>
            {
                var layout = new StackLayout { Spacing = 0 };

                var content = labelTemplate?.CreateContent();
                // The template may produce a View or a ViewCell, whose View is then used. Anything
                // else leaves out the header and its tap.
                var header = content as View ?? (content as ViewCell)?.View;
                if (header != null)
                {
                    var tap = new TapGestureRecognizer();
                    // Each tap flips IsExpanded, which also flows back through the TwoWay binding.
                    tap.Tapped += (sender, e) => IsExpanded = !IsExpanded;
                    header.GestureRecognizers.Add(tap);
                    layout.Children.Add(header);
                }

                var presenter = new ContentPresenter();
                // The presenter's visibility follows IsExpanded on the templated control, so
                // collapsed content is hidden rather than removed.
                presenter.SetBinding(IsVisibleProperty, new Binding(nameof(IsExpanded), source: RelativeBindingSource.TemplatedParent));
                layout.Children.Add(presenter);

                return layout;
            });
        }
    }
}
