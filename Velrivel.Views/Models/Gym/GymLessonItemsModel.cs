/*
 * Lesson list that loads and shows section content exactly as the base list does.
 */
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Models.Gym
{
    public class GymLessonItemsModel : ContentItemsModel
    {
        public GymLessonItemsModel(AppSection section) : base(section)
        {
        }
    }
}
