/*
 * QuestionTopic holds a question and its answers. Each AnswerTopic raises PropertyChanged when
 * Checkmarked is set, so a bound view can redraw the radio image worked out from that flag.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using Velrivel.Views.Data.Loader;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Objects
{
    /// <summary>
    /// One question of a questionnaire with its answers
    /// </summary>
    public class QuestionTopic
    {
        public int LocalId { get; set; }
        public string QuestionText { get; set; }
        public ObservableCollection<AnswerTopic> Answers { get; set; }
    }

    /// <summary>
    /// One answer of a question; LocalParentId is the LocalId of its question
    /// </summary>
    public class AnswerTopic : INotifyPropertyChanged
    {
        private bool _checkmarked;

        public int LocalParentId { get; set; }
        public string AnswerText { get; set; }
        public bool IsCorrect { get; set; }

        public bool Checkmarked
        {
            get { return _checkmarked; }
            // Both events are raised on every set, even when the value is unchanged. RadioImage
            // has no field of its own, so without the second event a bound image would keep
            // showing the old state.
            set
            {
                _checkmarked = value;
                OnPropertyChanged(nameof(Checkmarked));
                OnPropertyChanged(nameof(RadioImage));
            }
        }

        public ImageSource RadioImage
        {
            // Each read asks ImageLoader again for the "radio" SVG, with "true" or "false" as the
            // second argument depending on Checkmarked.
            get { return ImageLoader.GetSvgImage("radio", Checkmarked ? "true" : "false"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
