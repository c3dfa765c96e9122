/*
 * Models a free-text question. The view binds to Answer, which raises a change notification on
 * every set, and that text becomes the answer unchanged; it is null until the user types something
 * or a stored value is restored.
 */
using Microsoft.Maui.Controls;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Models.Tour.Questions
{
    public class Open : BaseQuestionModel
    {
        private string _answer;

        public string Answer { get => _answer; set { _answer = value; OnPropertyChanged(nameof(Answer)); } }

        public override string InputValue => Answer;

        public Open(AppSection section, MobileCMSServiceReference.TourStep step, string tourId) : base(section, step, tourId)
        {
        }

        public override DataTemplate GetQuestionTemplate()
        {
            return (DataTemplate)Resources["OpenQuestion"];
        }

        protected override void LoadInputValue(string inputValue)
        {
            // Goes through the setter, so the view shows the restored text.
            Answer = inputValue;
        }
    }
}
