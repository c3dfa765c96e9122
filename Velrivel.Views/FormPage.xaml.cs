/*
 * Renders a form from the model's element list and keeps each element's InputValue in step with
 * what the user types or picks. The model loads the form once, on first appearance, and raises
 * FormLoaded, which rebuilds the layout. Signature results also rebuild it after storing the
 * signature on the model. CreateView maps each element type to a view and wires that view's change
 * event back to the element, so the entered values live in the elements and the page never reads
 * them back from its views.
 */
using System;
using System.IO;
using System.Linq;

using Velrivel.AppLogic.Objects;
using Velrivel.Views.Base;
using Velrivel.Views.Models.Content;
using Velrivel.Views.Pages.Generic;

using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Element = Velrivel.AppLogic.Objects.Element;

namespace Velrivel.Views
{
    public partial class FormPage : BaseContentPage
    {
        public FormModel _model;
        /// <summary>
        /// Guards the load so that coming back to the page from a pushed or modal page does not
        /// reload the form.
        /// </summary>
        bool _initialized;

        public FormPage(AppSection section, FormModel model) : base(section, model)
        {
            InitializeComponent();

            _model = model;
            // Subscribed in the constructor, before OnAppearing starts the load, so the first
            // FormLoaded already rebuilds the layout.
            _model.FormLoaded += (s, e) => BuildForm();
            BindingContext = _model;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            if (!_initialized)
            {
                // Set before the await, so a second OnAppearing while loading is still running
                // skips the load.
                _initialized = true;
                await _model.LoadFormAsync();
            }
        }

        /// <summary>
        /// Keeps the signature in the form and shows it in place of the signature button.
        /// </summary>
        public void ShowSignature(Element element)
        {
            // The rebuild recreates every view from the elements, which is how the stored
            // signature becomes visible; entered values survive because they are kept in the
            // elements, not in the old views.
            _model.SetSignature(element);
            BuildForm();
        }

        /// <summary>
        /// Adds one of several signatures of the form.
        /// </summary>
        public void ProcessMultiSignature(Element element)
        {
            _model.AddSignature(element);
            BuildForm();
        }

        protected StackLayout FormLayout => formLayout;

        protected Button SendButton => sendButton;

        protected virtual void BuildForm()
        {
            // Every rebuild drops all old views; their handlers write to the same element objects,
            // so nothing already entered is lost.
            formLayout.Children.Clear();

            foreach (var element in _model.Elements)
            {
                var view = CreateView(element, _model, this);

                if (view != null)
                    formLayout.Children.Add(view);
            }
        }

        /// <summary>
        /// The input view of one form element; it writes what is entered back into the element.
        /// </summary>
        public static View CreateView(Element element, FormModel model, FormPage page)
        {
            switch (element.ElementType)
            {
                case ElementType.Header:
                    // A header shows only its PlaceholderText, styled by the page resource with
                    // that key, or unstyled if the key is absent.
                    return new Label { Text = element.PlaceholderText, Style = GetStyle(page, "Label-FntBig-Hsz3-Clr1") };

                case ElementType.Label:
                    // A label shows the element's value when it has one, otherwise its
                    // placeholder.
                    return new Label { Text = element.InputValue ?? element.PlaceholderText };

                case ElementType.Editor:
                    var editor = new Editor { Placeholder = element.PlaceholderText, Text = element.InputValue, HeightRequest = 120 };
                    editor.TextChanged += (s, e) => element.InputValue = e.NewTextValue;
                    return editor;

                case ElementType.Picker:
                    var picker = new Picker { Title = element.PlaceholderText, ItemsSource = element.Items };
                    // Assigned after ItemsSource, so the stored value is matched against the
                    // loaded items.
                    picker.SelectedItem = element.InputValue;
                    picker.SelectedIndexChanged += (s, e) => element.InputValue = picker.SelectedItem as string;
                    return picker;

                case ElementType.DatePicker:
                    var datePicker = new DatePicker { Format = "dd-MM-yyyy" };
                    // A stored value in day-month-year form with dashes sets the picker; an empty
                    // or differently formatted value is overwritten with the picker's default date
                    // in that form, so the element and the picker agree from the start.
                    if (DateTime.TryParseExact(element.InputValue, "dd-MM-yyyy", null, 0, out var date))
                        datePicker.Date = date;
                    else
                        element.InputValue = datePicker.Date?.ToString("dd-MM-yyyy");
                    datePicker.DateSelected += (s, e) => element.InputValue = e.NewDate?.ToString("dd-MM-yyyy");
                    return WithTitle(element, datePicker);

                case ElementType.Switch:
                    // The value is stored as the text "True" or "False"; any other value,
                    // including null, starts the switch off.
                    var toggle = new Switch { IsToggled = element.InputValue == bool.TrueString };
                    toggle.Toggled += (s, e) => element.InputValue = e.Value.ToString();
                    return new StackLayout
                    {
                        Orientation = StackOrientation.Horizontal,
                        Children = { new Label { Text = element.PlaceholderText, VerticalOptions = LayoutOptions.Center, HorizontalOptions = LayoutOptions.FillAndExpand }, toggle }
                    };

                case ElementType.Signature:
                case ElementType.ImageView:
                    // An element with Data is shown as an image, whether it is a signature or an
                    // ImageView; each call of the stream factory wraps the same captured bytes in
                    // a new MemoryStream.
                    if (element.Data != null)
                    {
                        var data = element.Data;
                        return new Image { Source = ImageSource.FromStream(() => new MemoryStream(data)), HeightRequest = 150, BackgroundColor = Colors.White };
                    }

                    // An ImageView without data gets no view; only a signature without data falls
                    // through to its button.
                    if (element.ElementType == ElementType.ImageView)
                        return null;

                    var signButton = new Button { Text = string.IsNullOrEmpty(element.PlaceholderText) ? model.Translation["form_signature"] : element.PlaceholderText, Style = GetStyle(page, "Button") };
                    // The signature page is opened modally and receives both the model and this
                    // page.
                    signButton.Clicked += async (s, e) => await page.Navigation.PushModalAsync(new SignaturePage(model, page));
                    return signButton;

                case ElementType.Media:
                case ElementType.ImageUpload:
                    // These types produce no view, so BuildForm leaves them out of the layout.
                    return null;

                default:
                    // Every other type, including Email, Phone and Number, becomes a text entry
                    // whose keyboard comes from GetKeyboard.
                    var entry = new Entry { Placeholder = element.PlaceholderText, Text = element.InputValue, Keyboard = GetKeyboard(element.ElementType) };
                    entry.TextChanged += (s, e) => element.InputValue = e.NewTextValue;
                    return entry;
            }
        }

        static View WithTitle(Element element, View view)
        {
            return new StackLayout { Spacing = 2, Children = { new Label { Text = element.PlaceholderText }, view } };
        }

        static Keyboard GetKeyboard(ElementType type)
        {
            switch (type)
            {
                case ElementType.Email:
                    return Keyboard.Email;
                case ElementType.Phone:
                    return Keyboard.Telephone;
                case ElementType.Number:
                    return Keyboard.Numeric;
                default:
                    return Keyboard.Default;
            }
        }

        static Style GetStyle(Page page, string key)
        {
            // Gives null when the key is missing or holds something other than a Style, which
            // leaves the view with its default look.
            return page.Resources.TryGetValue(key, out var style) ? style as Style : null;
        }
    }
}
