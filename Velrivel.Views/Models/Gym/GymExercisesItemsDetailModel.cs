/*
 * Detail view model of one exercise: name, repetitions and description come from the item's title,
 * subtitle and body, and HasRepetitions is false when the subtitle is null or empty.
 */
using Velrivel.Views.Objects;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Models.Gym
{
    /// <summary>
    /// One exercise: name, repetitions and description
    /// </summary>
    public class GymExercisesItemsDetailModel : ContentDetailModel
    {
        public string Name => ContentItem?.Title;
        public string Repetitions => ContentItem?.SubTitle;
        public string Description => ContentItem?.Body;
        public bool HasRepetitions => !string.IsNullOrEmpty(Repetitions);

        public GymExercisesItemsDetailModel(ContentItem contentItem, AppSection section) : base(contentItem, section)
        {
            NavTitle = contentItem?.Title;
        }
    }
}
