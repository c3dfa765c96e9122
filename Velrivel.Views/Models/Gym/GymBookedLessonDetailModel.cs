/*
 * Detail view model of one booked lesson: it reads location, time and description back from the
 * slots that GymBookedLessonItemsModel.ToContentItem fills, and uses the item title as page title.
 */
using Velrivel.Views.Objects;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Models.Gym
{
    /// <summary>
    /// One booked lesson: activity, time and place
    /// </summary>
    public class GymBookedLessonDetailModel : ContentDetailModel
    {
        public string Location => ContentItem?.Val1;
        public string Time => ContentItem?.Val2;
        public string Description => ContentItem?.Body;

        public GymBookedLessonDetailModel(ContentItem contentItem, AppSection section) : base(contentItem, section)
        {
            NavTitle = contentItem?.Title;
        }
    }
}
