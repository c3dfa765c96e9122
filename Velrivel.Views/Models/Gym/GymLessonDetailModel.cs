/*
 * Detail view model of one lesson that reads teacher, location and time from Val1, Val2 and Val3;
 * the title is applied only in LoadContent, which then announces every property as changed through
 * the empty property name.
 */
using Velrivel.Views.Objects;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Models.Gym
{
    public class GymLessonDetailModel : ContentDetailModel
    {
        public string Teacher => ContentItem?.Val1;
        public string Location => ContentItem?.Val2;
        public string Time => ContentItem?.Val3;

        public GymLessonDetailModel(ContentItem contentItem, AppSection section) : base(contentItem, section)
        {
        }

        public override void LoadContent()
        {
            NavTitle = ContentItem?.Title;
            OnPropertyChanged(string.Empty);
        }
    }
}
