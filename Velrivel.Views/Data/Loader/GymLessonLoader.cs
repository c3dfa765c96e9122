using Velrivel.AppLogic.Base;

namespace Velrivel.Views.Data.Loader
{
    /// <summary>
    /// App settings of the gym lesson booking
    /// </summary>
    public static class GymLessonLoader
    {
        public const string AppHasLessonReservationSetting = "GymAppHasLessonReservation";
        public const string LessonReservationEnabledSetting = "GymLessonReservationEnabled";

        /// <summary>
        /// The app offers booking of gym lessons
        /// </summary>
        public static bool AppHasLessonReservation()
        {
            return App.Logic.GetBoolValue(AppHasLessonReservationSetting);
        }

        /// <summary>
        /// Booking of gym lessons is open at the moment
        /// </summary>
        public static bool LessonReservationEnabled()
        {
            return AppHasLessonReservation() && App.Logic.GetBoolValue(LessonReservationEnabledSetting);
        }
    }
}
