/*
 * Reports whether a bound value counts as present, giving a bool for use in bindings; the
 * conversion works one way only.
 */
using System;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Logic.Converter
{
    public class HasValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null and "" give false; any other object, including a whitespace-only string such as
            // " ", gives true.
            return value != null && (!(value is string) || !string.IsNullOrEmpty(value as string));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
