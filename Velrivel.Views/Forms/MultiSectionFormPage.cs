/*
 * Shows a CMS form one part at a time and then an overview of all entries. SplitSections cuts the
 * model's elements into parts at header elements, and _index picks the part BuildForm draws; any
 * index at or past the part count means the overview. The previous and next buttons only change
 * _index and call BuildForm again, which clears and redraws the layout. The send button is shown
 * only on the overview, and only when the model has a form.
 */
using System.Collections.Generic;
using System.Linq;

using Velrivel.AppLogic.Objects;
using Velrivel.Views;
using Velrivel.Views.Models.Content;

using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Element = Velrivel.AppLogic.Objects.Element;

namespace Velrivel.Forms
{
    /// <summary>
    /// A CMS form shown one part at a time (a part starts at each header element), then an overview
    /// of everything entered with the send button.
    /// </summary>
    public class MultiSectionFormPage : FormPage
    {
        List<List<Element>> _sections = new List<List<Element>>();
        /// <summary>
        /// _views holds the views of the part on screen, in element order and paired with their
        /// elements; it stays empty on the overview, so SetFocus only acts while a part is shown.
        /// </summary>
        List<KeyValuePair<Element, View>> _views = new List<KeyValuePair<Element, View>>();
        int _index;

        public MultiSectionFormPage(AppSection section) : base(section, new FormModel(section))
        {
            // The binding is removed so that only BuildForm sets the send button's visibility.
            SendButton.RemoveBinding(IsVisibleProperty);
            SendButton.IsVisible = false;
        }

        bool IsOverview => _index >= _sections.Count;

        protected override void BuildForm()
        {
            _sections = SplitSections(_model.Elements);

            // If the elements now make fewer parts, the index is capped at the part count, which
            // opens the overview instead of reading past the list.
            if (_index > _sections.Count)
                _index = _sections.Count;

            FormLayout.Children.Clear();
            _views.Clear();

            if (IsOverview)
            {
                foreach (var element in _model.Elements)
                {
                    var view = CreateOverviewView(element);

                    if (view != null)
                        FormLayout.Children.Add(view);
                }
            }
            else
            {
                foreach (var element in _sections[_index])
                {
                    var view = CreateView(element, _model, this);

                    if (view != null)
                    {
                        _views.Add(new KeyValuePair<Element, View>(element, view));
                        FormLayout.Children.Add(view);
                    }
                }
            }

            var buttons = new Grid { ColumnSpacing = 10, ColumnDefinitions = { new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Star) } };

            if (_index > 0)
            {
                var previous = new Button { Text = "Vorige" };
                previous.Clicked += (s, e) => ShowSection(_index - 1);
                buttons.Add(previous, 0, 0);
            }

            if (!IsOverview)
            {
                var next = new Button { Text = "Volgende" };
                next.Clicked += (s, e) => ShowSection(_index + 1);
                buttons.Add(next, 1, 0);
            }

            FormLayout.Children.Add(buttons);

            SendButton.IsVisible = IsOverview && _model.HasForm;
        }

        /// <summary>
        /// Moves the focus to the input after the one with the given title.
        /// </summary>
        public void SetFocus(string title)
        {
            // With views titled A, B and C, giving A focuses B; giving C finds no later input, so
            // C itself loses focus; an unknown title gives index -1, and the default pair's null
            // view makes that a no-op.
            var index = _views.FindIndex(v => v.Key.PlaceholderText == title);

            var next = _views.Skip(index + 1).Select(v => v.Value).FirstOrDefault(v => v is InputView || v is Picker);

            if (index >= 0 && next != null)
                next.Focus();
            else
                _views.ElementAtOrDefault(index).Value?.Unfocus();
        }

        void ShowSection(int index)
        {
            _index = index;
            BuildForm();
        }

        View CreateOverviewView(Element element)
        {
            switch (element.ElementType)
            {
                case ElementType.Header:
                    return new Label { Text = element.PlaceholderText, FontSize = 18, TextColor = AppLogic.Base.App.Settings.Color1 };
                case ElementType.Label:
                case ElementType.Media:
                case ElementType.ImageUpload:
                    return null;
                case ElementType.Signature:
                case ElementType.ImageView:
                    return CreateView(element, _model, this);
                default:
                    return new StackLayout
                    {
                        Spacing = 2,
                        Children =
                        {
                            new Label { Text = element.PlaceholderText },
                            new Label { Text = element.InputValue, TextColor = AppLogic.Base.App.Settings.Color1 }
                        }
                    };
            }
        }

        static List<List<Element>> SplitSections(List<Element> elements)
        {
            var sections = new List<List<Element>>();

            foreach (var element in elements)
            {
                // A header opens a new part unless the current one is still empty, and the first
                // element always opens one: Header A, Text, Header B, Text gives two parts, and
                // Header A, Header B, Text gives [A] and [B, Text]. No elements gives no parts, so
                // the page opens on the overview.
                if (sections.Count == 0 || (element.ElementType == ElementType.Header && sections.Last().Count > 0))
                    sections.Add(new List<Element>());

                sections.Last().Add(element);
            }

            return sections;
        }
    }
}
