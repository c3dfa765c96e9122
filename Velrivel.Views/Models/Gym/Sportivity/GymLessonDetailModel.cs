/*
 * Detail page model of one lesson held as LessonEx: it exposes translated labels, the lesson's
 * time range as LessonDuration, and bindable date and booking fields. The constructor fills only
 * section, lesson and title; Date, ReservationButton, ReservationString, AlreadyBooked and
 * Bookable stay null or false until a caller sets them, and each setter raises its own change
 * event.
 */
using Velrivel.Models;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Models.Gym.Sportivity
{
    /// <summary>
    /// One Sportivity lesson with its booking state
    /// </summary>
    public class GymLessonDetailModel : BaseModel
    {
        private string _reservationButton;
        private string _reservationString;
        private string _date;
        private bool _alreadyBooked;
        private bool _bookable;

        public GymLessonDetailModel(AppSection section, LessonEx lesson)
        {
            Section = section;
            Lesson = lesson;
            NavTitle = lesson?.Activity;
            NavbarInitMaxSize = false;
        }

        public LessonEx Lesson { get; set; }

        /// <summary>
        /// These label texts are looked up in Translation on every read.
        /// </summary>
        public string StartTimeString => Translation["gym_starttime"];
        public string DateString => Translation["generic_date"];
        public string LocationString => Translation["generic_location"];
        public string ParticipantsString => Translation["gym_participants"];

        /// <summary>
        /// Null without a lesson, empty when the lesson has no start time, otherwise e.g. "09:05 -
        /// 10:00".
        /// </summary>
        public string LessonDuration => Lesson?.Time;

        public string Date
        {
            get { return _date; }
            set { _date = value; OnPropertyChanged(nameof(Date)); }
        }

        public string ReservationButton
        {
            get { return _reservationButton; }
            set { _reservationButton = value; OnPropertyChanged(nameof(ReservationButton)); }
        }

        public string ReservationString
        {
            get { return _reservationString; }
            set { _reservationString = value; OnPropertyChanged(nameof(ReservationString)); }
        }

        public bool AlreadyBooked
        {
            get { return _alreadyBooked; }
            set { _alreadyBooked = value; OnPropertyChanged(nameof(AlreadyBooked)); }
        }

        public bool Bookable
        {
            get { return _bookable; }
            set { _bookable = value; OnPropertyChanged(nameof(Bookable)); }
        }
    }
}
