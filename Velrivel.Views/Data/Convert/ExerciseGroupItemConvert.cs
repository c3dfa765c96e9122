/*
 * Turns exercise groups into display items and copies exercise details onto the items of workouts.
 * ConvertToContentItem makes one ContentItem per group, and that item's List holds the group's
 * exercises as converted by ExerciseItemConvert. AddExercisesToWorkouts then matches each workout
 * exercise against those converted group exercises and fills in its text and image in place.
 */
using System;
using System.Collections.Generic;
using Velrivel.Views.Objects;

namespace Velrivel.Views.Data.Convert
{
    public class ExerciseGroupItemConvert
    {
        public static List<ContentItem> ConvertToContentItem(List<ExerciseGroupItem> groups)
        {
            var items = new List<ContentItem>();

            foreach (var group in groups)
            {
                var item = new ContentItem()
                {
                    Title = group.Name,
                    List = ExerciseItemConvert.ConvertToContentItem(group.Exercises),
                };
                items.Add(item);
            }

            return items;
        }

        /// <summary>
        /// A workout exercise matches a group exercise when its Val1 equals that exercise's
        /// LargeImage, which holds the ImageNumber after conversion. Every group is scanned for
        /// every workout exercise, so when several match, the last one seen wins. The workouts list
        /// is changed in place and returned.
        /// </summary>
        public static List<ContentItem> AddExercisesToWorkouts(List<ContentItem> workouts, List<ContentItem> groups)
        {
            foreach (var workout in workouts)
            {
                foreach (var ex in workout.List)
                {
                    foreach (var group in groups)
                    {
                        foreach (var groupex in group.List)
                        {
                            if (ex.Val1 == groupex.LargeImage)
                            {
                                ex.Title = groupex.Title;
                                ex.Body = groupex.Body;
                                ex.LargeImage = groupex.LargeImage;
                            }
                        }
                    }
                }
            }

            return workouts;
        }
    }
}
