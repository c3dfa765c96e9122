/*
 * Value converter that title-cases non-blank strings with the current UI culture's TextInfo and
 * passes all other values through unchanged; converting back is not supported.
 */
using System;
using System.Globalization;

namespace Velrivel.Views.Logic.Converter
{
    public class CapitalizeNameConverter : Microsoft.Maui.Controls.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // ToTitleCase leaves all-uppercase words as they are, so "ANNE" stays "ANNE".
            if (value is string str && !string.IsNullOrWhiteSpace(str))
                return CultureInfo.CurrentUICulture.TextInfo.ToTitleCase(str);
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
