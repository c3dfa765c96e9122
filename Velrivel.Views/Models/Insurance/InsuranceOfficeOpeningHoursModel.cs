/*
 * Wraps one office opening-hours record so the view can bind to its day name and a "from - to"
 * hours string.
 */
using MobileCMSServiceReference;

namespace Velrivel.Views.Models.Insurance
{
    public class InsuranceOfficeOpeningHoursModel
    {
        private readonly AssuranceOfficeOpeningHours hours;

        /// <summary>
        /// Joins the two values with " - ", so "9:00" and "17:00" give "9:00 - 17:00".
        /// </summary>
        public string Hours => hours.From + " - " + hours.To;
        public string Day => hours.Day;

        public InsuranceOfficeOpeningHoursModel(AssuranceOfficeOpeningHours hours)
        {
            this.hours = hours;
        }
    }
}
