/*
 * Value converter returning true for null or an empty string and false for everything else,
 * including whitespace-only strings and non-string values; converting back is not supported.
 */
using System;
using System.Globalization;

namespace Velrivel.Views.Logic.Converter
{
    public class IsStringNullConverter : Microsoft.Maui.Controls.IValueConverter
    {
        public IsStringNullConverter()
        {
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == null || (value is string str && string.IsNullOrEmpty(str));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
