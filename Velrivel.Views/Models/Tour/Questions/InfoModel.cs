/*
 * Text-only tour step with no template of its own and no input; its answer is always a single
 * space, and its save button uses the close translation.
 */
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Models.Tour.Questions
{
    public class InfoModel : BaseQuestionModel
    {
        public InfoModel(AppSection section, MobileCMSServiceReference.TourStep step, string tourId) : base(section, step, tourId)
        {
        }

        /// <summary>
        /// A constant that never depends on state, so the reported answer is never empty.
        /// </summary>
        public override string InputValue => " ";
        public override string SaveButtonText => Translation["generic_close"];

        public override Microsoft.Maui.Controls.DataTemplate GetQuestionTemplate()
        {
            //Not in use
            return null;
        }

        protected override void LoadInputValue(string inputValue)
        {
         //no input, just a text
        }
    }
}
