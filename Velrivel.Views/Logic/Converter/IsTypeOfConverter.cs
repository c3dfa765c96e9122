/*
 * Holds three one-way binding converters: a type test against a Type passed as the parameter, a
 * translated format string filled with the bound value, and a bool negation.
 */
using System;
using System.Globalization;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;

namespace Velrivel.Views.Logic.Converter
{
    public class IsTypeOfConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value or a parameter that is not a Type gives false; otherwise true when the
            // value's runtime type is the parameter type or derives from or implements it.
            if(value != null && parameter is Type type)
                return type.IsAssignableFrom(value.GetType());

            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class PlaceholderTranslationConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The parameter is a key into the translation dictionary, and the bound value fills
            // its placeholder; with a translation of "{0} items" and a value of 3 the result is "3
            // items". With no string parameter the value is returned unchanged.
            if(parameter is string translationString && translationString != null)
            {
                return string.Format(Views.Helper.TranslationDictionary.Translation[translationString], value);
            }

            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class InverseBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null and non-bool values count as false, so they convert to true.
            bool invertValue = value is bool ? (bool)value : false;
            return !invertValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
