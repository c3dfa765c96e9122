/*
 * Shows the norms of one lesson group for one swimmer. The constructor stores the section, swimmer
 * and group, titles the page after the group, and starts LoadNorms without awaiting it. The page
 * therefore opens with an empty norm list, which fills once the loader returns. Each SwimmingNorm
 * becomes a NormItem with its name, description and whether it was reached. Setting Norms also
 * raises HasNoNorms, so the empty-state text follows the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrivel.Models;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Objects;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Swim
{
    /// <summary>
    /// One lesson group of a swimmer with the norms of that group
    /// </summary>
    public class SwimLLVSLessonDetailModel : BaseModel
    {
        private List<NormItem> _norms;

        public SwimLLVSLessonDetailModel(AppSection section, Person person, ContentItem lessonGroup)
        {
            Section = section;
            Person = person;
            LessonGroup = lessonGroup;
            NavTitle = lessonGroup?.Title;
            // An empty list is set first so bindings get a non-null list and HasNoNorms is true
            // while loading.
            Norms = new List<NormItem>();

            LoadNorms();
        }

        /// <summary>
        /// The norms of the group's diploma, each reached by the swimmer or not
        /// </summary>
        private async void LoadNorms()
        {
            IsLoading = true;

            try
            {
                // A null person or group passes a null id. Val1 holds the lesson group id that
                // SwimLLVSPersonDetailModel puts on the item it passes in.
                var norms = await SwimLLVSLoader.LoadNormsTask(Person?.Id, LessonGroup?.Val1);
                // A null result counts as no norms, so HasNoNorms becomes true instead of
                // throwing.
                Norms = (norms ?? new SwimmingNorm[0]).Select(x => new NormItem { Title = x.Name, Description = x.Description, Reached = x.Reached }).ToList();
            }
            catch (Exception)
            {
                // On failure Norms keeps the empty list set in the constructor.
                LoadingFailed = true;
            }

            // Reached after both success and a caught failure.
            IsLoading = false;
        }

        public ResourceDictionary Resources { get; set; }

        public Person Person { get; private set; }

        public ContentItem LessonGroup { get; private set; }

        public string LessonGroupName => LessonGroup?.Title;

        /// <summary>
        /// SubTitle of the group item carries the swimmer's full name, set by
        /// SwimLLVSPersonDetailModel.
        /// </summary>
        public string PersonName => LessonGroup?.SubTitle;

        public List<NormItem> Norms
        {
            get { return _norms; }
            set
            {
                _norms = value;
                OnPropertyChanged(nameof(Norms));
                OnPropertyChanged(nameof(HasNoNorms));
            }
        }

        public bool HasNoNorms => Norms == null || Norms.Count == 0;

        public string NoNormsText => Translation["generic_nodata"];
    }
}
