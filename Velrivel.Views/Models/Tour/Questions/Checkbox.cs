/*
 * Models a multi-select tour question whose options come from the step's semicolon-separated
 * PossibleAnswers. Each CheckboxChoice notifies the view when it is toggled. The answer is the
 * names of the checked options joined back with semicolons. LoadInputValue restores a stored
 * answer by rebuilding the options and checking the names that match.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Maui.Controls;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Models.Tour.Questions
{
    public class Checkbox : BaseQuestionModel
    {
        public IEnumerable<CheckboxChoice> Choices { get; private set; }
        /// <summary>
        /// Keeps option order, not click order: options "A;B;C" with C and A checked give "A;C",
        /// and no checked options give an empty string.
        /// </summary>
        public override string InputValue => string.Join(";", Choices.Where(x => x.Checked).Select(x => x.Name).ToArray());


        public Checkbox(AppSection section, MobileCMSServiceReference.TourStep step, string tourId) : base(section, step, tourId)
        {
            if (Choices == null)
                LoadChoices();
        }

        public override DataTemplate GetQuestionTemplate()
        {
            return (DataTemplate)Resources["CheckboxQuestion"];
        }

        private void LoadChoices()
        {
            // Split keeps empty entries, so an empty PossibleAnswers yields one option with an
            // empty name.
            var answers = Step.PossibleAnswers.Split(';');
            Choices = answers.Select(x => new CheckboxChoice(x, false)).ToList();
        }

        /// <summary>
        /// Rebuilds Choices and checks the stored names.
        /// </summary>
        protected override void LoadInputValue(string inputValue)
        {
            LoadChoices();
            // Matching is exact and case-sensitive, and stored names that are not among the
            // options are ignored: stored "A;C" checks A and C and leaves B unchecked.
            var selectedValues = inputValue.Split(';');
            foreach(var choice in Choices)
            {
                choice.Checked = selectedValues.Contains(choice.Name);
            }
        }

        public class CheckboxChoice : INotifyPropertyChanged
        {
            public CheckboxChoice(string name, bool @checked)
            {
                this.Name = name;
                this.Checked = @checked;
            }

            private bool _checked;

            public string Name { get; }
            public bool Checked 
            { 
                get => _checked; 
                set
                {
                    _checked = value;
                    // Raised on every set, even when the value does not change.
                    this.OnPropertyChanged(nameof(Checked));
                }
            }

            public event PropertyChangedEventHandler PropertyChanged;
            private void OnPropertyChanged(string property = "")
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
            }

        }
    }
}
