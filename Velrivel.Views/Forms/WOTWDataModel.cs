/*
 * Describes a workout and its ordered exercise entries: a WOTWDataModel holds a list of
 * WorkoutExercis rows, and each row links the workout to one exercise both by uuid strings and by
 * numeric and string ids, optionally carrying the full Exercises object. Many numeric-sounding
 * settings are typed object, so they accept any value, including null, without conversion.
 */
using System.Collections.Generic;
using MobileCMS_DTO.Objects;

namespace Velrivel.Forms
{
    /// <summary>
    /// One exercise slot inside a workout; the exercise is identified several ways at once (uuid,
    /// string id, internal id, nested object).
    /// </summary>
    public class WorkoutExercis
    {
        public string workout_uuid { get; set; }
        public string exercise_uuid { get; set; }
        /// <summary>
        /// Place of this exercise within the workout's list of entries.
        /// </summary>
        public int position { get; set; }
        public int amount { get; set; }
        public string created_at { get; set; }
        public string updated_at { get; set; }
        public int id { get; set; }
        public string workout_id { get; set; }
        public string exercise_id { get; set; }
        /// <summary>
        /// Typed object, so any value or null can be held here without a cast.
        /// </summary>
        public object alternative_workout_exercise_id { get; set; }
        public object workout_combo_id { get; set; }
        /// <summary>
        /// Weights are kept as strings, not numbers, so any arithmetic on them needs parsing first.
        /// </summary>
        public string material_weight_male { get; set; }
        public string material_weight_female { get; set; }
        public Exercises exercise { get; set; }
        public int exercise_internal_id { get; set; }
        public int workout_internal_id { get; set; }


    }

    /// <summary>
    /// A whole workout with its timing, difficulty, targets and calories split by men and women.
    /// </summary>
    public class WOTWDataModel
    {
        public string id { get; set; }
        public string uuid { get; set; }
        public int workout_category_id { get; set; }
        public int duration { get; set; }
        public int difficulty { get; set; }
        public int difficulty_category { get; set; }
        public object rft_count { get; set; }
        public object work_time { get; set; }
        public object rest_time { get; set; }
        public object reps_count { get; set; }
        public object target_time_men { get; set; }
        public object target_time_women { get; set; }
        /// <summary>
        /// Unlike the time and weight targets, which are typed object, the rep targets are ints and
        /// default to 0 when unset.
        /// </summary>
        public int target_reps_men { get; set; }
        public int target_reps_women { get; set; }
        public object target_weight_men { get; set; }
        public object target_weight_women { get; set; }
        public object created_by_user { get; set; }
        public object created_for_user { get; set; }
        public object minimum_time_men { get; set; }
        public object minimum_time_women { get; set; }
        public int calories_men { get; set; }
        public int calories_women { get; set; }
        public bool locked { get; set; }
        public bool active { get; set; }
        public string created_at { get; set; }
        public string updated_at { get; set; }
        /// <summary>
        /// No initializer, so this is null until assigned; callers iterating it must check for null
        /// first.
        /// </summary>
        public List<WorkoutExercis> workout_exercises { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public int internal_id { get; set; }

    }
}
