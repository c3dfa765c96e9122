/*
 * A row of segment buttons, one for each text in Segments. Tapping a segment makes it the
 * SelectedSegment; the selected segment is drawn filled in the app colour.
 */
using System.Collections.Generic;
using System.Linq;
using Velrivel.AppLogic.Base;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Velrivel.Views.Controls
{
    public class SegmentedControl : ContentView
    {
        public static readonly BindableProperty SegmentsProperty =
            BindableProperty.Create(nameof(Segments), typeof(IEnumerable<string>), typeof(SegmentedControl), null,
                propertyChanged: (bindable, oldValue, newValue) => ((SegmentedControl)bindable).BuildSegments());

        /// <summary>
        /// The binding is two-way, so a tap writes back to the bound property. Any change of value
        /// restyles the buttons.
        /// </summary>
        public static readonly BindableProperty SelectedSegmentProperty =
            BindableProperty.Create(nameof(SelectedSegment), typeof(string), typeof(SegmentedControl), null, BindingMode.TwoWay,
                propertyChanged: (bindable, oldValue, newValue) => ((SegmentedControl)bindable).UpdateSelection());

        /// <summary>
        /// Holds one equal-width column and one button per segment. BuildSegments clears it and
        /// fills it again.
        /// </summary>
        readonly Grid grid;

        public SegmentedControl()
        {
            grid = new Grid { ColumnSpacing = 0 };
            Content = grid;
        }

        public IEnumerable<string> Segments
        {
            get { return (IEnumerable<string>)GetValue(SegmentsProperty); }
            set { SetValue(SegmentsProperty, value); }
        }

        public string SelectedSegment
        {
            get { return (string)GetValue(SelectedSegmentProperty); }
            set { SetValue(SelectedSegmentProperty, value); }
        }

        void BuildSegments()
        {
            grid.Children.Clear();
            grid.ColumnDefinitions.Clear();

            // A null Segments becomes an empty list, which leaves an empty grid.
            var segments = Segments?.ToList() ?? new List<string>();

            for (int i = 0; i < segments.Count; i++)
            {
                var segment = segments[i];
                // Each column gets a star width of 1, so the width is split evenly; three segments
                // get a third each.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

                // CommandParameter carries the segment text. The command writes it to
                // SelectedSegment, and UpdateSelection compares against it, so segments with the
                // same text are highlighted together.
                var button = new Button
                {
                    Text = segment,
                    CornerRadius = 0,
                    BorderWidth = 1,
                    BorderColor = App.Settings.Color1,
                    CommandParameter = segment,
                    Command = new Command(x => SelectedSegment = (string)x)
                };

                grid.Add(button, i, 0);
            }

            // When nothing is selected, the first segment becomes selected, and this assignment
            // restyles through the property-changed hook. The explicit call below covers an
            // existing selection, whose new buttons would otherwise stay unstyled.
            if (SelectedSegment == null && segments.Any())
                SelectedSegment = segments.First();

            UpdateSelection();
        }

        void UpdateSelection()
        {
            foreach (var button in grid.Children.OfType<Button>())
            {
                // A SelectedSegment that matches no segment leaves every button drawn unselected.
                var selected = (string)button.CommandParameter == SelectedSegment;
                button.BackgroundColor = selected ? App.Settings.Color1 : Colors.Transparent;
                button.TextColor = selected ? App.Settings.Color3 : App.Settings.Color1;
            }
        }
    }
}
