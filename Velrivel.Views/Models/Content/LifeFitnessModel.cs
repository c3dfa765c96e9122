/*
 * Holds the fitness figures as text and turns them into a weekly progress value. Each setter
 * raises change for binding. SetWeeklyActivityChart parses the calorie and goal strings with
 * ParseNumber, then derives the progress fraction and its label.
 */
using System.Globalization;
using Velrivel.Models;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Models.Content
{
    /// <summary>
    /// Fitness overview of the linked equipment account: nickname, burnt calories and the weekly goal
    /// </summary>
    public class LifeFitnessModel : BaseModel
    {
        private string _nickName;
        private string _callories;
        private string _goal;
        private double _weeklyProgress;
        private string _weeklyActivityText;

        public LifeFitnessModel(AppSection section)
        {
            Section = section;
            NavTitle = section?.Name;
        }

        public string NickName
        {
            get { return _nickName; }
            set { _nickName = value; OnPropertyChanged(nameof(NickName)); }
        }

        public string Callories
        {
            get { return _callories; }
            set { _callories = value; OnPropertyChanged(nameof(Callories)); }
        }

        public string Goal
        {
            get { return _goal; }
            set { _goal = value; OnPropertyChanged(nameof(Goal)); }
        }

        /// <summary>
        /// Part of the weekly goal reached, from 0 to 1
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

        public void SetWeeklyActivityChart()
        {
            double calories = ParseNumber(Callories);
            double goal = ParseNumber(Goal);

            // Progress is calories over goal, capped at 1: 1200 of 2000 gives 0.6, and 2500 of
            // 2000 gives 1. A goal of 0, or one that does not parse, gives 0.
            WeeklyProgress = goal > 0 ? System.Math.Min(1, calories / goal) : 0;
            // With a goal the label reads e.g. "1200 / 2000 kcal"; without one it shows only the
            // calories, or 0 when they are null.
            WeeklyActivityText = goal > 0
                ? string.Format("{0} / {1} kcal", Callories, Goal)
                : string.Format("{0} kcal", Callories ?? "0");
        }

        internal static double ParseNumber(string value)
        {
            double result;
            if (string.IsNullOrWhiteSpace(value))
                return 0;
            // Unit text is removed first, so "350 kcal" parses as 350.
            value = value.Replace("%", string.Empty).Replace("kcal", string.Empty).Trim();
            // Invariant culture is tried first and Dutch only when that fails; text that parses
            // under neither gives 0.
            if (double.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out result))
                return result;
            if (double.TryParse(value, NumberStyles.Any, CultureInfo.GetCultureInfo("nl-NL"), out result))
                return result;
            return 0;
        }
    }
}
