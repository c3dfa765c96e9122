using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Velrivel.Core.PCL;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Objects;
using MobileCMS_DTO;

namespace Velrivel.Forms
{
    /// <summary>
    /// The exercise groups, or the workouts, of the gym exercises section
    /// </summary>
    public class GymExercisesGroupDataModel : MainDataModel, INotifyPropertyChanged
    {
        private List<ExerciseGroup> _exerciseGroups;

        public GymExercisesGroupDataModel(ContentType contentType, ExerciseType exerciseType)
        {
            ContentType = contentType;
            ExerciseType = exerciseType;
            ExerciseGroups = new List<ExerciseGroup>();
            LoadGroups();
        }

        public ContentType ContentType { get; private set; }

        public ExerciseType ExerciseType { get; private set; }

        public string Title => ExerciseType == ExerciseType.Workout ? Translation["gym_workouts"] : Translation["gym_exercises"];

        public List<ExerciseGroup> ExerciseGroups
        {
            get { return _exerciseGroups; }
            set { _exerciseGroups = value; NotifyPropertyChanged(nameof(ExerciseGroups)); }
        }

        public void LoadGroups()
        {
            if (ExerciseType == ExerciseType.Workout)
                ExerciseItemLoader.GetWorkoutItems(list => ExerciseGroups = Convert(list));
            else
                ExerciseItemLoader.GetExerciseItems(list => ExerciseGroups = Convert(list));
        }

        private static List<ExerciseGroup> Convert(List<ExerciseGroupItem> groups)
        {
            return (groups ?? new List<ExerciseGroupItem>()).Select((g, i) => new ExerciseGroup
            {
                Id = i.ToString(),
                Naam = g.Name,
                Exercises = (g.Exercises ?? new List<ExerciseItem>()).Select(x => new Exercise
                {
                    Id = x.Id,
                    Nummer = x.ImageNumber,
                    Check = x.Check,
                    Onderdeel = x.GroupName,
                    OnderdeelDecent = x.GroupNameReformed,
                    Naam = x.Name,
                    Beschrijving = x.Description
                }).ToList()
            }).ToList();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
