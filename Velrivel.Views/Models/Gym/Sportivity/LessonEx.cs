/*
 * Lesson list item that copies ten fields from a service LessonObject and derives Start, End and
 * an "HH:mm - HH:mm" time text from the start and end strings, parsing them again on each read.
 */
using System;
using System.Globalization;
using MobileCMSServiceReference;

namespace Velrivel.Views.Models.Gym.Sportivity
{
    /// <summary>
    /// A Sportivity lesson as shown in the lists, with its start and end as dates
    /// </summary>
    public class LessonEx : LessonObject
    {
        public LessonEx()
        {
        }

        public LessonEx(LessonObject lesson)
        {
            LessonId = lesson.LessonId;
            Participants = lesson.Participants;
            Activity = lesson.Activity;
            Description = lesson.Description;
            StartTime = lesson.StartTime;
            EndTime = lesson.EndTime;
            LocationName = lesson.LocationName;
            IsBookable = lesson.IsBookable;
            FreeSpots = lesson.FreeSpots;
            MaximumSpots = lesson.MaximumSpots;
        }

        public DateTime Start => Parse(StartTime);
        public DateTime End => Parse(EndTime);

        /// <summary>
        /// The end part shows "00:00" when EndTime cannot be parsed, since it then falls back to
        /// DateTime.MinValue.
        /// </summary>
        public string Time => StartTime == null ? string.Empty : Start.ToString("HH:mm") + " - " + End.ToString("HH:mm");

        /// <summary>
        /// Tries the exact invariant pattern of day, month, four-digit year and 24-hour time first,
        /// then a general nl-NL culture parse, and gives DateTime.MinValue when both fail, so bad
        /// or null input does not throw.
        /// </summary>
        public static DateTime Parse(string time)
        {
            DateTime result;
            if (DateTime.TryParseExact(time, "d/M/yyyy H:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
                return result;
            if (DateTime.TryParse(time, CultureInfo.GetCultureInfo("nl-NL"), DateTimeStyles.None, out result))
                return result;
            return DateTime.MinValue;
        }
    }
}
