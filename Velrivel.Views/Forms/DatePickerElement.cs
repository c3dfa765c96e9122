/*
 * Pairs a title label with a date picker and keeps InputValue in step with the chosen date,
 * written as a long-date string.
 */
using System;
using Microsoft.Maui.Controls;

namespace Velrivel.Forms
{
    public class DatePickerElement : FormElement
    {
        private CDatePicker datePicker = new CDatePicker();

        public DatePickerElement(string title, string style)
        {
            ElementType = FormElementType.DatePicker;
            Title = title;
            Style = style;
            View = GetContentView();
            DatePicker = datePicker;
        }

        public StackLayout GetContentView()
        {
            StackLayout layout = new StackLayout();
            layout.HorizontalOptions = LayoutOptions.FillAndExpand;
            layout.Padding = new Thickness(5, 0, 5, ElementSpace);

            Label label = new Label();
            label.Text = Title;
            label.Style = (Style)Application.Current.Resources[Style];

            datePicker.DateSelected += OnDatePickerChanged;
            // On iOS the picker gets a fixed height of 35, while other platforms keep the default
            // height.
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                datePicker.HeightRequest = 35;
            }

            // Seeds InputValue from the picker's starting date, so the form has a value even if
            // the user never picks one. "D" is the culture's long date pattern, and a null Date
            // leaves InputValue null.
            InputValue = datePicker.Date?.ToString("D");

            layout.Children.Add(label);
            layout.Children.Add(datePicker);

            return layout;
        }

        public void OnDatePickerChanged(object sender, EventArgs e)
        {
            InputValue = datePicker.Date?.ToString("D");
        }
    }
}
