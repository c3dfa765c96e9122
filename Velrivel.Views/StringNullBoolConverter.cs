/*
 * Binding converter that yields true only for a string with non-whitespace content; null and
 * non-string values give false.
 */
using System;
using System.Globalization;
using Microsoft.Maui.Controls;

public class StringNullBoolConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        string str = value as string;

        return !string.IsNullOrWhiteSpace(str);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Only one-way conversion is supported.
        throw new NotImplementedException();
    }
}
