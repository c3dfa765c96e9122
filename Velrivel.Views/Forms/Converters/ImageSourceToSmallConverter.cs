/*
 * Points http picture links at their small version and wraps them as URI image sources; every
 * other value passes through unchanged.
 */
using System;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace Velrivel.Forms.Converters {
	public class ImageSourceToSmallConverter : IValueConverter {
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
			if (value is string && ((string)value).StartsWith("http", StringComparison.CurrentCultureIgnoreCase)) {
				var link = ((string)value);
				if (link.IndexOf("/small/") <= 0) {
					// Example: a link ending in a/b.jpg gets /small inserted before its last slash
					// and becomes a/small/b.jpg.
					int index = link.LastIndexOf('/');
					link = link.Insert(index, "/small");
				}
				return ImageSource.FromUri(new Uri(link));
			}

			return value;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
			throw new NotImplementedException();
		}

	}
}
