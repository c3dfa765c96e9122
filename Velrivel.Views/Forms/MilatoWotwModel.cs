/*
 * Turns the weekly workout fetched from the Milato service into bindable text and a list of
 * exercise rows. The constructor starts GetWOTWData without awaiting it, so the view first shows
 * the initial values. GetWOTWData parses the JSON into a WOTWDataModel and hands it to FilterData.
 * FilterData replaces the list, formats the summary fields and then invokes the callback passed to
 * the constructor. Each property setter raises PropertyChanged, so bound views refresh whenever a
 * value is set.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Maps;
using System.Windows.Input;
using System.ComponentModel;

namespace Velrivel.Forms
{
    /// <summary>
    /// View model for the weekly workout screen; summary properties start as "..." until FilterData
    /// overwrites them.
    /// </summary>
    public class MilatoWotwModel : MainDataModel, INotifyPropertyChanged
    {
        /// <summary>
        /// Set to 70 on Android and 50 on iOS; on any other platform it stays 0.
        /// </summary>
        public int RowHeight { get; set; }
        public ICommand OpenMilatoAppCommand { get; protected set; }
        List<WOTWExcersiceList> _wotwlist = null;
        public List<WOTWExcersiceList> WOTWList
        {
            get { return this._wotwlist; }
            // Only replacing the list raises a notification; FilterData adds rows after assigning
            // it, so those additions raise none.
            set { this._wotwlist = value; NotifyPropertyChanged("WOTWList"); }
        }
		string _workoutTitle = string.Empty;
		public string WorkoutTitle
		{
			get { return this._workoutTitle; }
			set { this._workoutTitle = value; NotifyPropertyChanged("WorkoutTitle"); }
		}
		string _workouttime = "...";
		public string WorkoutTime
		{
			get { return this._workouttime; }
			set { this._workouttime = value; NotifyPropertyChanged("WorkoutTime"); }
		}
		string _totalcal = "...";
		public string TotalCal
		{
			get { return this._totalcal; }
			set { this._totalcal = value; NotifyPropertyChanged("TotalCal"); }
		}
		string _totalamount = "...";
		public string TotalAmount
		{
			get { return this._totalamount; }
			set { this._totalamount = value; NotifyPropertyChanged("TotalAmount"); }
		}
		string _workouttype = "...";
		public string WorkoutType
		{
			get { return this._workouttype; }
			set { this._workouttype = value; NotifyPropertyChanged("WorkoutType"); }
		}
        string _description = string.Empty;
        public string Description
        {
            get { return this._description; }
            set { this._description = value; NotifyPropertyChanged("Description"); }
        }

        private MobileCMS_DTO.Objects.AppSection _section { get; set; }
        private Action _action { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Does nothing when no handler is subscribed.
        /// </summary>
        void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public MilatoWotwModel(MobileCMS_DTO.Objects.AppSection section, Action action)
        {
            // The two platform checks are independent, so at most one of them sets a value.
            if (DeviceInfo.Platform == DevicePlatform.Android)
                RowHeight = 70;
            if (DeviceInfo.Platform == DevicePlatform.iOS)
                RowHeight = 50;

            _action = action;
            _section = section;

            Description = "";
            WorkoutTitle = "Bezig met laden...";
            // Not awaited, so the constructor returns before any data arrives and the values fill
            // in through property notifications.
            GetWOTWData();
            OpenMilatoAppCommand = new Command(() =>
            {
                Velrivel.Core.PCL.DataHelper.OpenMilatoApp();
            });
        }
        /// <summary>
        /// A null response leaves every property as the constructor set it.
        /// </summary>
        public async Task GetWOTWData()
        {
            string result = await HelpersMilato.GetMilatoRequest("workouts/weekly");
            if (result != null)
            {
                try
                {
                    // The dynamic JObject supplies the nested workout_exercises and exercise
                    // tokens read below.
                    dynamic Result = JObject.Parse(result);
                    WOTWDataModel wotwDataModel = new WOTWDataModel()
                    {
                        name = HelpersMilato.ParseToString(Result, "name"),
                        calories_women = HelpersMilato.ParseToInt(Result, "calories_women"),
                        target_reps_women = HelpersMilato.ParseToInt(Result, "target_reps_women"),
                        difficulty_category = HelpersMilato.ParseToInt(Result, "difficulty_category"),
                        description = HelpersMilato.ParseToString(Result, "description"),
                        duration = HelpersMilato.ParseToInt(Result, "duration"),
                    };

					dynamic workoutsResult = Result["workout_exercises"];

					wotwDataModel.workout_exercises = new List<WorkoutExercis>();
                    // Each entry needs an exercise object holding an image object; a missing one
                    // makes the indexing fail, and the catch below handles it.
                    foreach (var workout in workoutsResult)
                    {
                        dynamic excerciseResult = workout["exercise"];
                        dynamic imageResult = excerciseResult["image"];


                        Exercises exercisesModel = new Exercises()
                        {
                            image = new Images()
                            {
                                original = HelpersMilato.ParseToString(imageResult, "original"),
                            },
							name = HelpersMilato.ParseToString(excerciseResult, "name"),
						};
						wotwDataModel.workout_exercises.Add(new WorkoutExercis()
						{
							amount = HelpersMilato.ParseToInt(workout, "amount"),
							exercise = exercisesModel,
						});
						
                    }
                    // Called inside the try, so an exception thrown while formatting, such as a
                    // null name at ToUpper, also ends in the error title.
                    FilterData(wotwDataModel);

                }catch(Exception ex)
                {
                    // On failure the title shows an error text and the description is cleared,
                    // while the other summary fields keep their earlier values.
                    Debug.WriteLine(ex);
                    this.WorkoutTitle = "Fout bij ophalen data";
                    this.Description = "";
                }
            }
        }
        public void FilterData(WOTWDataModel result)
        {
			WOTWList = new List<WOTWExcersiceList>();
			foreach (var item in result.workout_exercises)
			{
				// An amount of 3 for an exercise named "Squat" gives the row text "3x Squat"; zero
				// or negative amounts show only the name.
				if (item.amount > 0)
				{
					WOTWList.Add(new WOTWExcersiceList()
					{
						WorkoutName = item.amount + "x " + item.exercise.name,
						WorkoutImage = item.exercise.image.original
					});
				}
				else {
					WOTWList.Add(new WOTWExcersiceList()
					{
						WorkoutName = item.exercise.name,
						WorkoutImage = item.exercise.image.original
					});
				}
			}


			WorkoutTitle = result.name.ToUpper();
			TotalCal = result.calories_women.ToString() + "cal";
			TotalAmount = result.target_reps_women.ToString() + "x";
            // Only the values 1, 2 and 3 are mapped; any other value leaves WorkoutType unchanged.
            if (result.difficulty_category == 1)
                WorkoutType = "BEGINNER";
            if (result.difficulty_category == 2)
                WorkoutType = "ADVANCED";
            if (result.difficulty_category == 3)
                WorkoutType = "PRO";

            Description = result.description;
            

			var timevalue = result.duration;
			TimeSpan FromSeconds = TimeSpan.FromSeconds(timevalue);
			// The format keeps only the minutes and seconds parts: 125 seconds gives "02:05", and
			// 3725 seconds also gives "02:05" because the hour is dropped.
			string answer = FromSeconds.ToString(@"mm\:ss");
			WorkoutTime = answer;
			// Runs only after every property has been set, so the callback sees the finished
			// values.
			_action.Invoke();
        }
    }
    /// <summary>
    /// The JSON image sizes; only original is filled by the parsing above.
    /// </summary>
    public class Images
    {
        public string original { get; set; }
		public string retina_x2 { get; set; }
		public string retina_x3 { get; set; }
    }

}
