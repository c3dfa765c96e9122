/*
 * Maps each exercise onto one ContentItem, keeping the input order. Id goes to Val1, Repetitions
 * to SubTitle, Description to Body and ImageNumber to LargeImage; AddExercisesToWorkouts later
 * matches workouts on that LargeImage value.
 */
using System;
using System.Collections.Generic;
using Velrivel.Views.Objects;

namespace Velrivel.Views.Data.Convert
{
    public class ExerciseItemConvert
    {
        public static List<ContentItem> ConvertToContentItem(List<ExerciseItem> exercises)
        {
            var items = new List<ContentItem>();

            foreach (var exercise in exercises)
            {
                var item = new ContentItem()
                {
                    Val1 = exercise.Id,
                    Title = exercise.Name,
                    SubTitle = exercise.Repetitions,
                    Body = exercise.Description,
                    LargeImage = exercise.ImageNumber,
                };
                items.Add(item);
            }

            return items;
        }
    }
}
