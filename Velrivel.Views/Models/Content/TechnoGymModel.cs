/*
 * Holds the display values for an equipment-account dashboard as bindable properties, and each
 * setter raises a change notification so bound views refresh. The string values arrive already
 * formatted. The two chart methods turn the training and weekly values into 0 to 1 progress
 * fractions through LifeFitnessModel.ParseNumber. Set WeeklyMove, WeeklyTargetMove and
 * LastTrainingEffectiveness before calling the matching chart method, because each method reads
 * them when it is called.
 */
using System.Threading.Tasks;
using Velrivel.Models;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Content
{
    /// <summary>
    /// Dashboard of the linked equipment account: last training, its effectiveness and the weekly moves
    /// </summary>
    public class TechnoGymModel : BaseModel
    {
        private string _name;
        private string _lastTrainingDate;
        private string _lastTrainingDateDescription;
        private string _lastTrainingEffectiveness;
        private string _lastTrainingEffectivenessJudice;
        private string _weeklyMove;
        private string _weeklyTargetMove;
        private double _weeklyProgress;
        private string _weeklyActivityText;
        private double _effectivenessProgress;

        /// <summary>
        /// A null section is accepted, and NavTitle then stays null.
        /// </summary>
        public TechnoGymModel(AppSection section)
        {
            Section = section;
            NavTitle = section?.Name;
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; OnPropertyChanged(nameof(Name)); }
        }

        public string LastTrainingDate
        {
            get { return _lastTrainingDate; }
            set { _lastTrainingDate = value; OnPropertyChanged(nameof(LastTrainingDate)); }
        }

        public string LastTrainingDateDescription
        {
            get { return _lastTrainingDateDescription; }
            set { _lastTrainingDateDescription = value; OnPropertyChanged(nameof(LastTrainingDateDescription)); }
        }

        public string LastTrainingEffectiveness
        {
            get { return _lastTrainingEffectiveness; }
            set { _lastTrainingEffectiveness = value; OnPropertyChanged(nameof(LastTrainingEffectiveness)); }
        }

        public string LastTrainingEffectivenessJudice
        {
            get { return _lastTrainingEffectivenessJudice; }
            set { _lastTrainingEffectivenessJudice = value; OnPropertyChanged(nameof(LastTrainingEffectivenessJudice)); }
        }

        public string WeeklyMove
        {
            get { return _weeklyMove; }
            set { _weeklyMove = value; OnPropertyChanged(nameof(WeeklyMove)); }
        }

        public string WeeklyTargetMove
        {
            get { return _weeklyTargetMove; }
            set { _weeklyTargetMove = value; OnPropertyChanged(nameof(WeeklyTargetMove)); }
        }

        /// <summary>
        /// Part of the weekly target reached, from 0 to 1
        /// </summary>
        public double WeeklyProgress
        {
            get { return _weeklyProgress; }
            set { _weeklyProgress = value; OnPropertyChanged(nameof(WeeklyProgress)); }
        }

        public string WeeklyActivityText
        {
            get { return _weeklyActivityText; }
            set { _weeklyActivityText = value; OnPropertyChanged(nameof(WeeklyActivityText)); }
        }

        /// <summary>
        /// Effectiveness of the last training, from 0 to 1
        /// </summary>
        public double EffectivenessProgress
        {
            get { return _effectivenessProgress; }
            set { _effectivenessProgress = value; OnPropertyChanged(nameof(EffectivenessProgress)); }
        }

        public Task SetWeeklyActivityChartAsync()
        {
            // Both numbers are parsed on the calling thread before the task starts. A later change
            // to WeeklyMove alters the text but not the progress already computed.
            double move = LifeFitnessModel.ParseNumber(WeeklyMove);
            double target = LifeFitnessModel.ParseNumber(WeeklyTargetMove);

            return Task.Run(() =>
            {
                // The returned task completes once this update is posted, not once the properties
                // have changed on the main thread.
                Device.BeginInvokeOnMainThread(() =>
                {
                    // A move of 150 against a target of 200 gives 0.75, and 250 against 200 is
                    // capped at 1. A target of zero or less gives 0 rather than dividing.
                    WeeklyProgress = target > 0 ? System.Math.Min(1, move / target) : 0;
                    // A null value is shown as "0", so 150 and 200 read "150 / 200 MOVEs".
                    WeeklyActivityText = string.Format("{0} / {1} MOVEs", WeeklyMove ?? "0", WeeklyTargetMove ?? "0");
                });
            });
        }

        public void SetTrainingEffectivenessChart()
        {
            double effectiveness = LifeFitnessModel.ParseNumber(LastTrainingEffectiveness);
            // Values above 1 count as percentages, so 85 becomes 0.85 while 0.85 and exactly 1
            // stay as they are. A value of 150 becomes 1.5 and is then capped.
            if (effectiveness > 1)
                effectiveness = effectiveness / 100;
            // Negative values clamp to 0 and anything above 1 clamps to 1.
            EffectivenessProgress = System.Math.Max(0, System.Math.Min(1, effectiveness));
        }
    }
}
