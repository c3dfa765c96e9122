/*
 * Models a single-choice question drawn as radio options built from the step's semicolon-separated
 * PossibleAnswers. Each RadioOption raises SelectedEvent from its SelectCommand, and the handler
 * marks only the sender as selected, which keeps one selection at a time. The answer is the
 * selected names joined with semicolons. LoadInputValue rebuilds the options and reselects the
 * stored names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrivel.Models;
using Microsoft.Maui.Controls;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Models.Tour.Questions
{
    public class Radio : BaseQuestionModel
    {
        private IEnumerable<RadioOption> _choices;

        public IEnumerable<RadioOption> Choices
        {
            get => _choices;
            private set
            {
                _choices = value;
                OnPropertyChanged(nameof(Choices));
            }
        }

        /// <summary>
        /// After a tap at most one option is selected, so this is a single name, or an empty string
        /// when nothing is chosen.
        /// </summary>
        public override string InputValue => string.Join(";", Choices.Where(x => x.Selected).Select(x => x.Name).ToArray());

        public Radio(AppSection section, MobileCMSServiceReference.TourStep step, string tourId) : base(section, step, tourId)
        {
            if (_choices == null)
                LoadChoices();
        }

        public override DataTemplate GetQuestionTemplate()
        {
            return (DataTemplate)Resources["RadioQuestion"];
        }

        private void LoadChoices()
        {
            var answers = Step.PossibleAnswers.Split(';');
            Choices = answers.Select(x => new RadioOption() { Name = x }).ToList();            
            // Must be repeated after every rebuild, because new option objects replace the old
            // ones and carry no subscriptions.
            foreach(var choice in Choices)
                choice.SelectedEvent += Choice_SelectedEvent;
        }

        private void Choice_SelectedEvent(object sender, EventArgs e)
        {
            // Compares by reference: with options A, B and C, tapping B selects B and clears A and
            // C.
            foreach (var choice in Choices)
                choice.Selected = choice == sender;
        }

        protected override void LoadInputValue(string inputValue)
        {
            LoadChoices();

            // A null or empty value leaves every option unselected after the rebuild.
            if (string.IsNullOrEmpty(inputValue))
                return;

            var values = inputValue.Split(';');
            foreach(var value in values)
            {
                foreach(var choice in Choices)
                {
                    // Sets the flag directly without raising SelectedEvent, so several stored
                    // names can all end up selected.
                    if (value == choice.Name)
                        choice.Selected = true;
                }
            }
        }

        public class RadioOption : BaseModel
        {
            private string name;
            public string Name { get => name; set { name = value; OnPropertyChanged(nameof(Name)); } }

            private bool selected;
            public bool Selected { get => selected; set { selected = value; OnPropertyChanged(nameof(Selected)); } }
            /// <summary>
            /// Passes itself as sender with null event args; the handler uses the sender to decide
            /// which option stays selected.
            /// </summary>
            public Command SelectCommand => new Command(() => { SelectedEvent?.Invoke(this, null); });

            public event EventHandler SelectedEvent;
        }
    }
}
