/*
 * A DatePicker that may hold no date. Without a date it shows the Placeholder text; picking a
 * date sets NullableDate.
 */
using System;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Controls
{
    public class ExDatePickerNullable : DatePicker
    {
        /// <summary>
        /// Every change to NullableDate is copied into Date, and a null clears the picker so the
        /// placeholder can show.
        /// </summary>
        public static readonly BindableProperty NullableDateProperty =
            BindableProperty.Create(nameof(NullableDate), typeof(DateTime?), typeof(ExDatePickerNullable), null, BindingMode.TwoWay,
                propertyChanged: (bindable, oldValue, newValue) => ((ExDatePickerNullable)bindable).Date = (DateTime?)newValue);

        public static readonly BindableProperty PlaceholderProperty =
            BindableProperty.Create(nameof(Placeholder), typeof(string), typeof(ExDatePickerNullable), string.Empty);

        public ExDatePickerNullable()
        {
            // The picker starts with no date.
            Date = null;
            // A picked date is written back to NullableDate and reaches a bound source through the
            // TwoWay mode. The propertyChanged handler then writes the same value to Date again.
            DateSelected += (sender, e) => NullableDate = e.NewDate;
        }

        public DateTime? NullableDate
        {
            get { return (DateTime?)GetValue(NullableDateProperty); }
            set { SetValue(NullableDateProperty, value); }
        }

        public string Placeholder
        {
            get { return (string)GetValue(PlaceholderProperty); }
            set { SetValue(PlaceholderProperty, value); }
        }
    }
}
