/*
 * Lists the lesson groups one swimmer follows and counts the swimmer's diplomas. The constructor
 * sets the person and the page title, then calls LoadContent. LoadContent fetches lesson groups
 * and diplomas in one call and turns each group into a ContentItem published as Items. Selecting
 * an item opens the lesson detail page with that item. Its Val1 carries the group id and its
 * SubTitle carries the swimmer's name for that page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Objects;
using Velrivel.Views.Pages.Detail.Swim;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;

namespace Velrivel.Views.Models.Swim
{
    /// <summary>
    /// One swimmer of the family: the lesson groups the swimmer follows and the diplomas reached
    /// </summary>
    public class SwimLLVSPersonDetailModel : ContentItemsModel
    {
        public Person Person { get; private set; }

        /// <summary>
        /// Joins the non-empty name parts with single spaces, e.g. "Anna", null, "Berg" gives "Anna
        /// Berg". A null person gives an empty string.
        /// </summary>
        public string FullName => Person == null ? string.Empty :
            string.Join(" ", new[] { Person.FirstName, Person.MiddleName, Person.LastName }.Where(x => !string.IsNullOrEmpty(x)));

        public int DiplomaCount { get; private set; }

        public SwimLLVSPersonDetailModel(AppSection section, Person person) : base(section)
        {
            Person = person;
            // FullName reads Person, so Person must be assigned first.
            NavTitle = FullName;

            LoadContent();
        }

        public override async void LoadContent()
        {
            IsLoading = true;
            // LoadContent runs from the constructor, so Resources must already hold
            // SimpleItemTemplate1 at that point.
            ItemTemplate = (Microsoft.Maui.Controls.DataTemplate)Resources["SimpleItemTemplate1"];
            OnPropertyChanged(nameof(ItemTemplate));

            try
            {
                var result = await SwimLLVSLoader.LoadLessonsTask(Person?.Id);
                // The count is set before the empty check, so a swimmer with diplomas but no
                // lesson groups still shows it.
                DiplomaCount = result.diplomas?.Length ?? 0;
                OnPropertyChanged(nameof(DiplomaCount));

                // Null or empty lesson groups show the no-data state instead of an empty list.
                if (result.lessonGroups == null || result.lessonGroups.Length == 0)
                {
                    SetNoData();
                    return;
                }

                AllItems = result.lessonGroups.Select(x => new ContentItem { Title = x.Fullname, Val1 = x.Id, SubTitle = FullName }).ToList();
                Items = AllItems;
                OnPropertyChanged(nameof(Items));
                // IsLoading is cleared here only on the success path.
                IsLoading = false;
            }
            catch (Exception)
            {
                LoadingFailed = true;
                SetNoData();
            }
        }

        public override void ItemSelected(object item)
        {
            var contentItem = item as ContentItem;
            // Ignores anything that is not a ContentItem and the placeholder row marked
            // IsNoDataItem.
            if (contentItem == null || contentItem.IsNoDataItem)
                return;

            Navigation.PushAsync(new SwimLLVSLessonDetailPage(Section, new SwimLLVSLessonDetailModel(Section, Person, contentItem)));
        }
    }
}
