/*
 * Value converter that formats a DateTimeOffset or DateTime relative to now. A value older than a
 * year gives a short date, one from today gives HH:mm, and any other gives day and month, with the
 * time added when AlwaysShowTime is set. Any other value type, or any exception, gives an empty
 * string.
 */
using System;
using System.Globalization;
using Velrivel.Views.Helper;

namespace Velrivel.Views.Logic.Converter
{
    public class PrettyDateTimeConverter : Microsoft.Maui.Controls.IValueConverter
    {
        public bool AlwaysShowTime { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                DateTimeOffset time = default;
                
                if (value is DateTimeOffset)
                {
                    var dtToConvert = (DateTimeOffset)value;
                    time = dtToConvert;
                }
                else if (value is DateTime)
                {
                    var dtToConvert = (DateTime)value;
                    // A DateTime converts to DateTimeOffset using its own kind; below, local and UTC
                    // values are both brought to local time before the day is compared.
                    time = dtToConvert;
                }
                else
                {
                    return "";
                }

                time = time.ToLocalTime();
                var elapsedTime = DateTime.Now - time;
                // Days counts whole days, so 366 days ago takes the short-date form but exactly
                // 365 days does not.
                if (elapsedTime.Days > 365)
                    return time.Date.ToShortDateString();
                // Both checks are needed: 23:00 yesterday seen at 08:00 is under a day old but has
                // a different Day, so it gets the "dd MMM" form.
                if (time.Day == DateTime.Now.Day && elapsedTime.Days < 1)
                    return time.ToString("HH:mm");

                return time.ToString(AlwaysShowTime ? "dd MMM HH:mm" : "dd MMM");
            }
            catch
            {
                return "";
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
