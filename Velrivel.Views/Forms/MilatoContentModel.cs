/*
 * Loads a user's profile, completed workouts and feed points from a remote service and exposes
 * them as bindable properties for a page. The constructor starts GetUser without awaiting it. On
 * success GetUser parses the profile on the main thread and starts GetCompletedWorkouts, which
 * builds the list, totals and relative-time texts, reverses the list, calls the caller's callback
 * and then starts GetFeed. GetFeed merges points by workout id and calls the callback again.
 * GetDataFailed is shared by the stages so that a failure triggers the callback only once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Velrivel.Core.PCL;
using MobileCMS_DTO.Objects;
using Newtonsoft.Json.Linq;
using Microsoft.Maui.Controls;

namespace Velrivel.Forms
{
    /// <summary>
    /// Only the properties with backing fields raise PropertyChanged; ImageUri, GetDataFailed and
    /// RowHeight raise nothing when set.
    /// </summary>
    public class MilatoContentModel : MainDataModel , INotifyPropertyChanged
    {

        public ICommand LogInCommand { get; protected set; }
        public ICommand OpenMilatoAppCommand { get; protected set; }
        public ICommand WOTWCommand { get; protected set; }

        /// <summary>
        /// Set to 100 on Android and 80 on iOS; any other platform keeps 0.
        /// </summary>
        public int RowHeight { get; set; }

        /// <summary>
        /// Callback from the creator, run after the completed workouts load, again after the feed
        /// merge, and on the first failure.
        /// </summary>
        Action _action;
        string _usernamelabel; public string UsernameLabel { get { return _usernamelabel; } set { _usernamelabel = value; NotifyPropertyChanged("UsernameLabel"); } }
        string _challengestotal; public string ChallengesTotal { get { return _challengestotal; } set { _challengestotal = value; NotifyPropertyChanged("ChallengesTotal"); } }
        string _workoutstotal; public string WorkoutsTotal { get { return _workoutstotal; } set { _workoutstotal = value; NotifyPropertyChanged("WorkoutsTotal"); } }
        public string ImageUri { get; set; }
        public bool GetDataFailed { get; set; }
        string _levelname; public string LevelName { get { return _levelname; } set { _levelname = value; NotifyPropertyChanged("LevelName"); } }

        List<CompletedWorkoutsModel> _completedworkoutslist; public List<CompletedWorkoutsModel> CompletedWorkoutsList { get { return _completedworkoutslist; } set { _completedworkoutslist = value; NotifyPropertyChanged("CompletedWorkoutsList"); } }

        //Bindable
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given name and does nothing when no handler is attached.
        /// </summary>
        private void NotifyPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        //End Bindable

        AppSection Section;

        /// <summary>
        /// Fields are assigned directly so that no notifications fire during construction. Only
        /// UsernameLabel goes through its setter, to show a loading placeholder in upper case until
        /// the nickname arrives. GetUser is not awaited, so the constructor returns before any data
        /// is present and its task is discarded.
        /// </summary>
        public MilatoContentModel(AppSection section, Action action)
        {
            _usernamelabel = string.Empty;
            _challengestotal = string.Empty;
            _workoutstotal = string.Empty;
            _levelname = string.Empty;
            _completedworkoutslist = null;
            _action = action;

            if (DeviceInfo.Platform == DevicePlatform.Android)
                RowHeight = 100;

            if (DeviceInfo.Platform == DevicePlatform.iOS)
                RowHeight = 80;

            GetDataFailed = false;
            UsernameLabel = "Bezig met laden".ToUpper();

            GetUser();

            // Navigates only when a non-empty access token is stored; otherwise the command does
            // nothing.
            WOTWCommand = new Command(async () =>
            {
                if (UserData.GetString("MilatoAccesToken", "") != "")
                {
                    await Application.Current.MainPage.Navigation.PushAsync(new MilatoWotwPage(section));
                }
            });

            OpenMilatoAppCommand = new Command(() =>
            {
                DataHelper.OpenMilatoApp();
            });
        }
        /// <summary>
        /// A null response from "users/self" counts as failure. Parsing and property updates run
        /// inside BeginInvokeOnMainThread, and GetCompletedWorkouts is started from there without
        /// awaiting.
        /// </summary>
        public async Task GetUser()
        {
            string getUserAsync = await HelpersMilato.GetMilatoRequest("users/self");
            if (getUserAsync != null)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    dynamic JsonResult = JObject.Parse(getUserAsync);
                    UserModel user = new UserModel();
                    user.nickname = HelpersMilato.ParseToString(JsonResult, "nickname");
                    dynamic LevelResult = JsonResult["level"];
                    dynamic AvatarResult = JsonResult["avatar"];
                    user.level = new Level();
                    user.avatar = new AvatarSelf();
                    user.level.name = HelpersMilato.ParseToString(LevelResult, "name");
                    user.avatar.original = HelpersMilato.ParseToString(AvatarResult, "original");

                    UserData.PutString("MilatoUserName", user.nickname);
                    UsernameLabel = user.nickname.ToUpper();
                    LevelName = user.level.name.ToUpper();
                    ImageUri = user.avatar.original;

                    GetCompletedWorkouts();
                });
            }
            else
            {
                // Only the first failure in any stage sets the flag and calls the callback; later
                // failures are silent.
                if (!GetDataFailed)
                {
                    GetDataFailed = true;
                    _action();
                }
            }
        }
        /// <summary>
        /// The response must be a JSON array. Unlike GetUser, this method sets bound properties
        /// without switching to the main thread.
        /// </summary>
        public async Task GetCompletedWorkouts()
        {

            string getCompletedWorkoutsAsync = await HelpersMilato.GetMilatoRequest("completedworkouts");
            if (getCompletedWorkoutsAsync != null)
            {
                dynamic Result = JArray.Parse(getCompletedWorkoutsAsync);
                // Assigning a new list raises one notification; the Add calls afterwards raise
                // none, since List<T> does not notify.
                CompletedWorkoutsList = new List<CompletedWorkoutsModel>();

                foreach (dynamic workout in Result)
                {
                    CompletedWorkoutsList.Add(new CompletedWorkoutsModel 
                    { 
                        is_challenge = HelpersMilato.ParseToInt(workout, "is_challenge"), 
                        score_seconds = HelpersMilato.ParseToInt(workout, "score_seconds"), 
                        created_at = HelpersMilato.ParseToString(workout, "created_at"), 
                        workout_name = HelpersMilato.ParseToString(workout, "workout_name"), 
                        workout_id = HelpersMilato.ParseToString(workout,"workout_id") 
                    });
                }


                int totalWorkouts = 0;
                int totalChallenges = 0;

                if (CompletedWorkoutsList.Count == 0)
                {
                    WorkoutsTotal = "0";
                    ChallengesTotal = "0";
                }

                foreach (CompletedWorkoutsModel workout in CompletedWorkoutsList)
                {
                    // A value of 0 counts as a workout and 1 as a challenge. Any other value gets
                    // no prefix and is not counted.
                    if (workout.is_challenge == 0)
                    {
                        workout.PreText = "Heeft de workout ";
                        // Each increment writes the running total through the setter, so one
                        // notification is raised per counted item.
                        WorkoutsTotal = (++totalWorkouts).ToString();
                    }
                    if (workout.is_challenge == 1)
                    {
                        workout.PreText = "Heeft de challenge ";
                        ChallengesTotal = (++totalChallenges).ToString();
                    }

                    workout.UsernameLabel = UsernameLabel;

                    if(workout.score_seconds.HasValue)
                    {
                        // Example: 125 seconds gives "2:05". Minutes are not capped at 60, so 3725
                        // seconds gives "62:05".
                        TimeSpan span = new TimeSpan(0, 0, workout.score_seconds.Value);
                        workout.score_secondsString = string.Format("{0}:{1:00}", (int)span.TotalMinutes, span.Seconds);
                    }
                    else
                    {
                        workout.score_secondsString = "-:--";
                    }

                    DateTime DateNow = DateTime.Now;
                    // Convert.ToDateTime parses with the current culture and throws on a malformed
                    // string, which ends the whole method.
                    DateTime DateTimeWorkout = Convert.ToDateTime(workout.created_at);

                    TimeSpan TimePassed = DateNow.Subtract(DateTimeWorkout);

                    // The buckets test TimeSpan components rather than totals, and at most one of
                    // them matches. For example, 2 days 3 hours has Days 2, giving "2 dagen
                    // geleden". A creation time in the future makes all components negative, so
                    // this first branch matches.
                    if (TimePassed.Days < 1 && TimePassed.Hours < 1 && TimePassed.Minutes < 1)
                        workout.TimeSinceWorkout = "een paar seconden geleden";
                    
                    if (TimePassed.Days < 1 && TimePassed.Hours < 1 && TimePassed.Minutes >= 1)
                    {
                        if (TimePassed.Minutes == 1)
                            workout.TimeSinceWorkout = "1 minuut geleden";
                        else
                            workout.TimeSinceWorkout = string.Format("{0} minuten geleden", TimePassed.Minutes);
                    }

                    if (TimePassed.Days < 1 && TimePassed.Hours >= 1)
                    {
                        if(TimePassed.Hours == 1)
                            workout.TimeSinceWorkout = "1 uur geleden";
                        else
                            workout.TimeSinceWorkout = string.Format("{0} uren geleden", TimePassed.Hours);
                    }

                    if (TimePassed.Days >= 1)
                    {
                        if (TimePassed.Days == 1)
                            workout.TimeSinceWorkout = "1 dag geleden";
                        else
                            workout.TimeSinceWorkout = string.Format("{0} dagen geleden", TimePassed.Days);
                    }
                }
                WorkoutsTotal = totalWorkouts.ToString();
                ChallengesTotal = totalChallenges.ToString();
                // When an earlier stage already failed, the list is not reversed, the callback is
                // not called again and the feed is not loaded. Otherwise Reverse flips the parsed
                // order in place before the callback and before GetFeed starts without being
                // awaited.
                if (!GetDataFailed)
                {
                    //FLIP THE LIST
                    CompletedWorkoutsList.Reverse();

                    _action();
                    GetFeed();
                }
            }
            else
            {
                if (!GetDataFailed)
                {
                    GetDataFailed = true;
                    _action();
                }
            }
        }

        /// <summary>
        /// Expects an object whose "data" array holds entries with "metadata" carrying workout_id
        /// and points. A null response does nothing at all: no flag, no callback.
        /// </summary>
        public async Task GetFeed()
        {

            string getFeedAsync = await HelpersMilato.GetMilatoRequest("feed");
            if (getFeedAsync != null)
            {
                dynamic Result = JObject.Parse(getFeedAsync);
                dynamic DataResult = Result["data"];
                foreach (dynamic feedWorkout in DataResult)
                {
                    dynamic metaResult = feedWorkout["metadata"];
                    Metadata metaData = new Metadata();
                    metaData.workout_id = HelpersMilato.ParseToString(metaResult, "workout_id");
                    metaData.points = HelpersMilato.ParseToInt(metaResult, "points");
                    // FindIndex returns the first match, so with duplicate ids only the first
                    // workout receives points. Ids that are not in the list are skipped.
                    int index = CompletedWorkoutsList.FindIndex(x => x.workout_id == metaData.workout_id);
                    if (index < 0)
                        continue;
                    CompletedWorkoutsList[index].Points = metaData.points;
                    CompletedWorkoutsList[index].PointsString = CompletedWorkoutsList[index].Points.ToString();
                }

                // After the merge, any workout whose Points is 0 has its formatted score replaced
                // with "--", overriding the time set earlier.
                foreach (CompletedWorkoutsModel workoutlist in CompletedWorkoutsList)
                {
                    if (workoutlist.Points == 0)
                        workoutlist.score_secondsString = "--";
                }

                // Called again once points are merged. The list reference is unchanged, so no
                // CompletedWorkoutsList notification is raised here.
                _action();
            }
        }
    }
}
