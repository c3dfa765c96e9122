/*
 * Models a single-choice dropdown question. Its options are the step's PossibleAnswers split on
 * semicolons. The answer is the selected string itself, which stays null until an option is picked
 * or restored.
 */
using System;
using System.Collections.Generic;
using Microsoft.Maui.Controls;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;

namespace Velrivel.Views.Models.Tour.Questions
{
    public class Dropdown : BaseQuestionModel
    {
        public IEnumerable<string> Choices { get; private set; }

        private string _selection;
        public string Selection { get => _selection; set { _selection = value; OnPropertyChanged(nameof(Selection)); } }

        public override string InputValue => Selection;

        public Dropdown(AppSection section, TourStep step, string tourId) : base(section, step, tourId)
        {

           LoadChoices();
        }

        public override DataTemplate GetQuestionTemplate()
        {
            return (DataTemplate)Resources["DropdownQuestion"];
        }

        private void LoadChoices()
        {
            var answers = Step.PossibleAnswers.Split(';');
            // The split array is exposed as is, in stored order, empty entries included.
            Choices = answers;
        }

        protected override void LoadInputValue(string inputValue)
        {
            // Restored without checking that the value is one of the Choices.
            Selection = inputValue;
        }
    }
}
