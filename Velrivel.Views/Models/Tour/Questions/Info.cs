/*
 * Models a read-only information step shown with the "InfoQuestion" template; it takes no input,
 * reports a fixed answer and labels its save button with the close translation.
 */
using Microsoft.Maui.Controls;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Models.Tour.Questions
{
    public class Info : BaseQuestionModel
    {
        public Info(AppSection section, MobileCMSServiceReference.TourStep step, string tourId) : base(section, step, tourId)
        {
        }

        /// <summary>
        /// Returned whatever the user does, since there is nothing to enter.
        /// </summary>
        public override string InputValue => "1";
        public override string SaveButtonText => Translation["generic_close"];

        public override Microsoft.Maui.Controls.DataTemplate GetQuestionTemplate()
        {
            return (DataTemplate)Resources["InfoQuestion"];
        }

        protected override void LoadInputValue(string inputValue)
        {
            //not in use, read only
        }
    }
}
