/*
 * Turns a bound TimeSpan into its total milliseconds as a double.
 */
using System;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace Velrivel.Forms.Converters {
	class TimespanToMillisecondsConverter : IValueConverter {
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
			// Any input that is not a TimeSpan, null included, falls back to a zero span and
			// yields 0.
			double result = (value is TimeSpan ? ((TimeSpan)value) : default).TotalMilliseconds;
			return result;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
			return null;
		}
	}
}
