// The text the screen stand-in shows for a page: its visible elements, the interactive ones numbered,
// each with what a touch on it does.
using System.Collections;
using System.Reflection;
using System.Text;

namespace Velrivel.Screen
{
    // Thrown when a command names something the screen does not show (or that takes no such input).
    public sealed class NotOnScreenException : ArgumentException
    {
        public NotOnScreenException(string message) : base(message) { }
    }

    internal sealed class Sheet
    {
        const int MaxItems = 100;
        static readonly Action<TapGestureRecognizer, View, Func<IElement, Point?>> SendTapped = typeof(TapGestureRecognizer)
            .GetMethod("SendTapped", BindingFlags.Instance | BindingFlags.NonPublic)
            .CreateDelegate<Action<TapGestureRecognizer, View, Func<IElement, Point?>>>();

        readonly StringBuilder _text = new StringBuilder();

        public sealed class Item
        {
            public string Label;
            public Action OnTap;
            public Action<string> OnType;

            public void Tap() => (OnTap ?? throw new NotOnScreenException($"{Label}: cannot be tapped."))();
            public void Type(string text) => (OnType ?? throw new NotOnScreenException($"{Label}: takes no text."))(text);
        }

        public List<Item> Items { get; } = new List<Item>();

        public override string ToString() => _text.ToString().TrimEnd();

        public Sheet Line(int indent, string text)
        {
            if (!string.IsNullOrWhiteSpace(text))
                _text.Append(' ', indent * 4).AppendLine(text.Trim().Replace("\n", " / "));
            return this;
        }

        public void Add(int indent, string label, Action tap, Action<string> type = null)
        {
            Items.Add(new Item { Label = label, OnTap = tap, OnType = type });
            Line(indent, $"[{Items.Count}] {label}");
        }

        // Lists element and its visible descendants; quiet leaves out plain text already summarised above.
        public void Walk(Element element, int indent, bool quiet)
        {
            if (element is VisualElement visual && !visual.IsVisible)
                return;
            var off = element is VisualElement { IsEnabled: false } ? " (disabled)" : "";
            var tap = (element as View)?.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
            if (tap != null && element is not Button && element is not ListView && element is not ItemsView)
            {
                // A tap reaches the recognizer through its non-public SendTapped with a position
                // function that always gives null, so a handler that asks where the touch landed
                // gets no point, unlike a real touch.
                Add(indent, "tap: " + Summary(element), () => SendTapped(tap, (View)element, _ => null));
                quiet = true;
            }
            switch (element)
            {
                case Label label:
                    if (!quiet)
                        Line(indent, Text(label));
                    return;
                case Button button:
                    Add(indent, $"button \"{button.Text}\"{off}", button.IsEnabled ? button.SendClicked : null);
                    return;
                case ImageButton image:
                    Add(indent, $"button {Summary(image)}{off}", image.IsEnabled ? () => ((IButton)image).Clicked() : null);
                    return;
                case Entry entry:
                    Add(indent, $"entry \"{entry.Placeholder}\": {(entry.IsPassword && !string.IsNullOrEmpty(entry.Text) ? "***" : entry.Text)}{off}", null,
                        entry.IsEnabled ? text => { entry.Text = text; ((IEntry)entry).Completed(); } : null);
                    return;
                case Editor editor:
                    Add(indent, $"editor \"{editor.Placeholder}\": {editor.Text}{off}", null, text => { editor.Text = text; ((IEditor)editor).Completed(); });
                    return;
                case SearchBar search:
                    Add(indent, $"search \"{search.Placeholder}\": {search.Text}{off}", null, text => { search.Text = text; ((ISearchBar)search).SearchButtonPressed(); });
                    return;
                case Switch toggle:
                    Add(indent, $"switch {(toggle.IsToggled ? "on" : "off")}{off}", () => toggle.IsToggled = !toggle.IsToggled);
                    return;
                case CheckBox check:
                    Add(indent, $"checkbox {(check.IsChecked ? "[x]" : "[ ]")}{off}", () => check.IsChecked = !check.IsChecked);
                    return;
                case Picker picker:
                    var choices = picker.Items.ToList();
                    Add(indent, $"picker \"{picker.Title}\": {(picker.SelectedIndex >= 0 && picker.SelectedIndex < choices.Count ? choices[picker.SelectedIndex] : "")} ({string.Join(" / ", choices)}){off}",
                        () => Dialog.Show(new Dialog(picker.Title, null, null, choices.Append("Cancel").ToArray()) { Kind = "choose", BackAnswer = "Cancel" }, d => d.Choice)
                            .ContinueWith(t => { if (choices.Contains(t.Result)) picker.SelectedIndex = choices.IndexOf(t.Result); }, TaskScheduler.FromCurrentSynchronizationContext()),
                        text => picker.SelectedIndex = int.TryParse(text, out var i) ? i - 1 : choices.IndexOf(text));
                    return;
                case DatePicker date:
                    Add(indent, $"date {date.Date:yyyy-MM-dd}{off}", null, text => date.Date = DateTime.Parse(text));
                    return;
                case TimePicker time:
                    Add(indent, $"time {time.Time:hh\\:mm}{off}", null, text => time.Time = TimeSpan.Parse(text));
                    return;
                case WebView web:
                    ScreenHandler.Attach(web);
                    var history = WebHistory.Of(web);
                    Add(indent, "web: " + history.Shown, null, url => history.Follow(web, url));
                    return;
                case SignaturePad.Forms.SignaturePadView pad:
                    // A stroke is typed as its points: "x,y x,y ...".
                    Add(indent, $"signature pad: {pad.Strokes.Count} strokes", null, text => pad.Strokes.Add(Points(text).ToList()));
                    return;
                case CommunityToolkit.Maui.Views.DrawingView drawing:
                    // So is a line drawn with a finger; it replaces the drawing unless the view takes several.
                    Add(indent, $"drawing: {drawing.Lines?.Count ?? 0} lines", null, text =>
                    {
                        var line = new CommunityToolkit.Maui.Views.DrawingLine { LineColor = drawing.LineColor, LineWidth = drawing.LineWidth,
                            Points = new(Points(text).Select(p => new PointF((float)p.X, (float)p.Y))) };
                        if (!drawing.IsMultiLineModeEnabled)
                            drawing.Lines?.Clear();
                        drawing.Lines?.Add(line);
                        drawing.DrawingLineCompletedCommand?.Execute(line);
                    });
                    return;
                case ListView list:
                    WalkList(list, list.ItemsSource, list.IsGroupingEnabled, list.ItemTemplate, indent,
                        (item, view, group, index) =>
                        {
                            var cell = view as Cell ?? new ViewCell { BindingContext = item };
                            if (group < 0)
                                list.NotifyRowTapped(index, cell);
                            else
                                list.NotifyRowTapped(group, index, cell);
                        });
                    return;
                case ItemsView items:
                    var selectable = items as SelectableItemsView;
                    if (items is StructuredItemsView { Header: View header })
                        Walk(header, indent, quiet);
                    if (items.ItemsSource?.Cast<object>().Any() != true)
                        Line(indent, items.EmptyView as string);
                    if (items.EmptyView is View empty && items.ItemsSource?.Cast<object>().Any() != true)
                        Walk(empty, indent, quiet);
                    WalkList(items, items.ItemsSource, items is GroupableItemsView { IsGrouped: true }, items.ItemTemplate, indent,
                        selectable == null || selectable.SelectionMode == SelectionMode.None ? null : (item, _, _, _) => Select(selectable, item));
                    if (items is StructuredItemsView { Footer: View footer })
                        Walk(footer, indent, quiet);
                    return;
            }
            foreach (var child in ((IVisualTreeElement)element).GetVisualChildren().OfType<Element>())
                Walk(child, indent, quiet);
        }

        void WalkList(Element list, IEnumerable source, bool grouped, DataTemplate template, int indent, Action<object, Element, int, int> tap)
        {
            if (list is ListView { Header: View header })
                Walk(header, indent, false);
            var groups = grouped ? source?.Cast<object>().Select(g => g as IEnumerable ?? Array.Empty<object>()) : new[] { source };
            var shown = 0;
            var groupIndex = 0;
            foreach (var group in groups ?? Enumerable.Empty<IEnumerable>())
            {
                if (grouped && list is ListView { GroupDisplayBinding: Binding display })
                {
                    var groupHeader = new Label { BindingContext = group };
                    groupHeader.SetBinding(Label.TextProperty, new Binding(display.Path, converter: display.Converter, stringFormat: display.StringFormat));
                    Line(indent, "# " + groupHeader.Text);
                }
                else if (grouped && ((list as ListView)?.GroupHeaderTemplate ?? (list as GroupableItemsView)?.GroupHeaderTemplate) is DataTemplate headerTemplate && Realize(list, headerTemplate, group) is Element headerView)
                    Line(indent, "# " + Summary(headerView));
                var index = 0;
                foreach (var item in group ?? Array.Empty<object>())
                {
                    // Only the first MaxItems items, counted across all groups, are listed and can
                    // be tapped, unlike a real list, which can be scrolled to any row.
                    if (++shown > MaxItems)
                    {
                        Line(indent, "(more items)");
                        return;
                    }
                    var view = Realize(list, template, item);
                    var text = view == null ? item?.ToString() : Summary(view);
                    int g = grouped ? groupIndex : -1, i = index++;
                    if (tap != null)
                        Add(indent, "item: " + text, () => tap(item, view, g, i));
                    else
                        Line(indent, "- " + text);
                    if (view != null)
                        Walk(view is ViewCell cell ? cell.View : view, indent + 1, true);
                }
                groupIndex++;
            }
            if (list is ListView { Footer: View footer })
                Walk(footer, indent, false);
        }

        // The item's own view (or cell), made from the item template and bound to the item.
        static Element Realize(Element list, DataTemplate template, object item)
        {
            if (template is DataTemplateSelector selector)
                template = selector.SelectTemplate(item, list);
            if (template?.CreateContent() is not Element view)
                return null;
            view.BindingContext = item;
            view.Parent = list;
            return view;
        }

        static IEnumerable<Point> Points(string text) => text.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split(','))
            .Select(p => new Point(double.Parse(p[0], System.Globalization.CultureInfo.InvariantCulture), double.Parse(p[1], System.Globalization.CultureInfo.InvariantCulture)));

        static void Select(SelectableItemsView items, object item)
        {
            if (items.SelectionMode == SelectionMode.Single)
                items.SelectedItem = item;
            else if (!items.SelectedItems.Remove(item))
                items.SelectedItems.Add(item);
        }

        static string Text(Label label) =>
            label.FormattedText != null ? string.Concat(label.FormattedText.Spans.Select(s => s.Text)) : label.Text;

        // The texts (or image names) inside an element, on one line.
        static string Summary(Element element)
        {
            var parts = new List<string>();
            void Collect(Element e)
            {
                if (e is VisualElement { IsVisible: false })
                    return;
                var text = e switch
                {
                    Label label => Text(label),
                    Button button => button.Text,
                    Entry entry => entry.Text ?? entry.Placeholder,
                    TextCell cell => cell.Text + " " + cell.Detail,
                    Image { Source: FileImageSource file } => $"({file.File})",
                    Image { Source: UriImageSource uri } => $"({uri.Uri})",
                    ImageButton { Source: FileImageSource file } => $"({file.File})",
                    ImageButton { AutomationId: { Length: > 0 } id } => $"({id})",
                    _ => null
                };
                if (!string.IsNullOrWhiteSpace(text))
                    parts.Add(text.Trim().Replace("\n", " "));
                if (e is ViewCell viewCell)
                    Collect(viewCell.View);
                else if (e is not ItemsView && e is not ListView)
                    foreach (var child in ((IVisualTreeElement)e).GetVisualChildren().OfType<Element>())
                        Collect(child);
            }
            Collect(element);
            return string.Join(" | ", parts);
        }
    }
}
