/*
 * Upper-cases the first character using the current culture and keeps the rest; null or empty
 * input is returned unchanged, e.g. "agenda" becomes "Agenda".
 */
using System;

namespace Velrivel.Views.Data.Extensions
{
    public static class StringExtensions
    {
        public static string CapitalizeFirst(this string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                return s;
            }

            return s.Substring(0, 1).ToUpper() + s.Substring(1);
        }
    }
}
