/*
 * Exercise list of one group: the items come from the group's own child List with no fetch, and
 * selecting a real item opens ExerciseItemDetailPage.
 */
using System.Collections.Generic;
using Velrivel.Views.Objects;
using Velrivel.Views.Pages.Detail.Gym;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Gym
{
    /// <summary>
    /// The exercises of one exercise group or workout
    /// </summary>
    public class GymExercisesItemsModel : ContentItemsModel
    {
        public ContentItem Group { get; private set; }

        public GymExercisesItemsModel(ContentItem group, AppSection section, ResourceDictionary resources) : base(section)
        {
            Group = group;
            Resources = resources;
            NavTitle = group?.Title;
        }

        public override void LoadContent()
        {
            ItemTemplate = (DataTemplate)Resources["SimpleItemTemplate1"];
            OnPropertyChanged(nameof(ItemTemplate));

            // A null group, a null child list or an empty one all lead to the no-data state.
            if (Group?.List == null || Group.List.Count == 0)
            {
                SetNoData();
                return;
            }

            AllItems = Group.List;
            // AllItems keeps the group's list itself while Items is a copy, so adding to or
            // removing from Items leaves the group's list untouched.
            Items = new List<ContentItem>(Group.List);
            OnPropertyChanged(nameof(Items));
            IsLoading = false;
        }

        public override void UpdateData()
        {
            // Refreshing has nothing to reload because the items live in the group; it only ends
            // the loading state.
            IsLoading = false;
        }

        public override void ItemSelected(object item)
        {
            var contentItem = item as ContentItem;
            if (contentItem == null || contentItem.IsNoDataItem)
                return;

            Navigation.PushAsync(new ExerciseItemDetailPage(Section, new GymExercisesItemsDetailModel(contentItem, Section)));
        }
    }
}
