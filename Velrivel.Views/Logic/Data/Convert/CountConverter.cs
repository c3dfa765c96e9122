/*
 * Value converter that turns a LessonEx into an occupancy label. When the SportivityShowNumbers
 * setting is on, it shows taken spots over the maximum; otherwise it shows a translated full or
 * empty label. Null input, or any exception, including a value that is not a LessonEx, yields the
 * full label.
 */
using System;
using System.Globalization;
using Velrivel.Views.Helper;
using Velrivel.Views.Models.Gym.Sportivity;

namespace Velrivel.Views.Logic.Data.Convert
{
    public class CountConverter : Microsoft.Maui.Controls.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                if(value == null) return TranslationDictionary.Translation["sportivity_lesson_full"];
                LessonEx l = (LessonEx)value;
                long free = l.FreeSpots;
                long max = l.MaximumSpots;
                bool showNumbers = Velrivel.AppLogic.Base.App.Logic.GetBoolValue(AppLogic.Base.Settings.SportivityShowNumbers);
                if (showNumbers)
                {
                    // With numbers on, a lesson with a maximum of 0 shows an empty string.
                    if (max == 0) return "";
                    return ReturnFormatedNumbers(free, max);
                }
                 
                // With numbers off, only a lesson with no spot free gets the full label.
                if (max == 0) return TranslationDictionary.Translation["sportivity_lesson_empty"];
                if(free <= 0) return TranslationDictionary.Translation["sportivity_lesson_full"];
                return TranslationDictionary.Translation["sportivity_lesson_empty"];
            }
            catch (Exception)
            {
                return TranslationDictionary.Translation["sportivity_lesson_full"];
            }
        }

        private string ReturnFormatedNumbers(long free, long max)
        {
            // Taken spots are max minus free, so 3 free of 10 gives "7/10".
            return $"{max - free}/{max}";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Returns the value unchanged instead of throwing, so a two-way binding passes it
            // straight back.
            return value;
        }
    }
} 
