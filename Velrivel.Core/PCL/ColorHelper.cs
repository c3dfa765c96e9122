/*
 * Turns a config colour text of four comma-separated 0 to 255 numbers into a MAUI Color, or
 * Transparent when fewer than four parts are given.
 */
using System;
using Microsoft.Maui.Controls;

namespace Velrivel.Core.PCL
{
	public class ColorHelper
	{
		public static Color GetColorForString(string rect)
		{
			var array = rect.Split(',');
			if (array.Length < 4)
			{
				return Colors.Transparent;
			}

			var r = Convert.ToDouble(array[0].Trim());
			var g = Convert.ToDouble(array[1].Trim());
			var b = Convert.ToDouble(array[2].Trim());
			var a = Convert.ToDouble(array[3].Trim());

			// Each part is scaled to 0..1, e.g. "255,128,0,255" gives 1, about 0.502, 0 and 1.
			return new Color((float)(r / 255), (float)(g / 255), (float)(b / 255), (float)(a / 255));
		}
	}
}
