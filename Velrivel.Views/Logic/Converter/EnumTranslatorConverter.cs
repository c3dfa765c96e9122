/*
 * Value converter between enum values and translated labels. Each label is keyed in
 * TranslationDictionary.Translation as the enum type name, an underscore and the member name.
 */
using System;
using System.Globalization;
using Velrivel.Views.Helper;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Logic.Converter
{
public class EnumTranslatorConverter : Microsoft.Maui.Controls.IValueConverter
	{
		public EnumTranslatorConverter()
		{
		}

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// A null value throws here, and a non-enum value throws InvalidOperationException.
			var type = value.GetType();
			if (!type.IsEnum)
				throw new InvalidOperationException("Type is not an enum");

			var key = Enum.GetName(type, value);
			// A member Open of an enum named Status looks up "Status_Open".
			return TranslationDictionary.Translation[type.Name + "_" + key];
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			var type = targetType;

			if (value is string str)
			{
				// Returns the first member whose translation equals the string; no match or a
				// non-string value gives null.
				foreach (var enu in type.GetEnumNames())
				{
					if (TranslationDictionary.Translation[type.Name + "_" + enu] == str)
						return Enum.Parse(type, enu);
				}
			}
			return null;
		}
	}
}
