using System;
using System.Linq;
using Velrivel.Views.Helper;
using System.Globalization;
using Microsoft.Maui.Controls;
using SkiaSharp;

namespace Velrivel.Views.Logic.Data.Convert
{
	/// <summary>
	/// Builds initials from the first letter of each space-separated word, with hyphens dropped
	/// first.
	/// </summary>
	public class GetFirstCharacterConverter : IValueConverter
	{
		public object Convert(
			object value, Type targetType, object parameter, CultureInfo culture)
		{
			 string currentString = value as string ?? "";
			 string newString = "";
			 // Removing hyphens joins hyphenated parts into one word, so "Anne-Marie Smit" gives
			 // "AS". A non-string or null value gives an empty string.
			 if (currentString.Contains("-"))
			 {
				 currentString = currentString.Replace("-", "");
			 }
			 foreach (string s in currentString.Split(' '))
			 {
				 if (!string.IsNullOrWhiteSpace(s))
				 {
					newString = newString + s[0];
				 }
			 }

			 // Up to four initials are kept; five or more are cut to the first three.
			 if (newString.Length <= 4)
			 {
				 return newString;
			 }
			 return newString.Remove(3);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return value;
		}
	}
}
