using System.Linq;
using Velrivel.Core.PCL;
using MobileCMS_DTO;

namespace Velrivel.Forms
{
    /// <summary>
    /// The exercises of the chosen exercise group or workout
    /// </summary>
    public class GymExercisesListModel : GymExercisesGroupDataModel
    {
        private ExerciseGroup _selectedExerciseGroup;

        public GymExercisesListModel(ContentType contentType, ExerciseType exerciseType, ExerciseGroup selectedExerciseGroup)
            : base(contentType, exerciseType)
        {
            _selectedExerciseGroup = selectedExerciseGroup;
        }

        public ExerciseGroup SelectedExerciseGroup
        {
            get { return ExerciseGroups.FirstOrDefault(x => x.Naam == _selectedExerciseGroup?.Naam) ?? _selectedExerciseGroup; }
            set { _selectedExerciseGroup = value; NotifyPropertyChanged(nameof(SelectedExerciseGroup)); }
        }

        public new string Title => SelectedExerciseGroup?.Naam;
    }
}
