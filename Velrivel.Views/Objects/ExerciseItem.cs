using System.Collections.Generic;

namespace Velrivel.Views.Objects
{
    /// <summary>
    /// One gym exercise of the exercise list or of a workout
    /// </summary>
    public class ExerciseItem
    {
        public string Id { get; set; }
        public string ImageNumber { get; set; }
        public string GroupName { get; set; }
        public string GroupNameReformed { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Repetitions { get; set; }
    }

    /// <summary>
    /// A named group of exercises: an exercise category or a workout
    /// </summary>
    public class ExerciseGroupItem
    {
        public string Name { get; set; }
        public List<ExerciseItem> Exercises { get; set; }
    }
}
