/*
 * Maps day and month numbers, held as strings, to translated names and back, using lists that are
 * rebuilt from TranslationDictionary on each call. In both lists, position 0 holds an untranslated
 * key. Days 1 to 7 run Monday to Sunday and 8 is the translated daily label; months 1 to 12 run
 * January to December.
 */
using Velrivel.AppLogic.Base;
using System;
using System.Collections.Generic;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Helper
{
    public class GymHelper
    {
        public static TranslationDictionary Translation = new TranslationDictionary();

        public static string GetDayString(string daynumber)
        {
            List<string> days = new List<string> { "lessons_daily", Translation["day_monday"], Translation["day_tuesday"], Translation["day_wednesday"], Translation["day_thursday"], Translation["day_friday"], Translation["day_saturday"], Translation["day_sunday"], Translation["lessons_daily"] };
            // int.Parse throws on non-numeric input, and the index throws outside 0 to 8; "3"
            // gives the Wednesday translation, while "0" gives the raw key text.
            return days[int.Parse(daynumber)];
        }

        public static string GetDayNumberString(string day)
        {
            List<string> days = new List<string> { "lessons_daily", Translation["day_monday"], Translation["day_tuesday"], Translation["day_wednesday"], Translation["day_thursday"], Translation["day_friday"], Translation["day_saturday"], Translation["day_sunday"], Translation["lessons_daily"] };
            // The translated daily label returns "all"; any other name returns its list position,
            // or "-1" when the name is not in the list.
            if (day.Equals(Translation["lessons_daily"]))
                return "all";
            else
                return days.IndexOf(day).ToString();
        }

        public static string GetMonthString(string monthnumber)
        {
            List<string> months = new List<string> { "lessons_typeall", Translation["month_january"], Translation["month_february"], Translation["month_march"], Translation["month_april"], Translation["month_may"], Translation["month_june"], Translation["month_july"], Translation["month_august"], Translation["month_september"], Translation["month_october"], Translation["month_november"], Translation["month_december"] };
            return months[int.Parse(monthnumber)];
        }

        public static string GetMonthNumberString(string month)
        {
            List<string> months = new List<string> { "lessons_typeall", Translation["month_january"], Translation["month_february"], Translation["month_march"], Translation["month_april"], Translation["month_may"], Translation["month_june"], Translation["month_july"], Translation["month_august"], Translation["month_september"], Translation["month_october"], Translation["month_november"], Translation["month_december"] };
            // Unlike the day version, this compares with the untranslated key that sits at
            // position 0; December's translation, as returned by GetMonthString("12"), maps back
            // to "12".
            if (month.Equals("lessons_typeall"))
                return "all";
            else
                return months.IndexOf(month).ToString();
        }
    }
}
