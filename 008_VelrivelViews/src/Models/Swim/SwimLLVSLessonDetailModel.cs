using System.Collections.Generic;
using Velrivel.Models;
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
            Norms = new List<NormItem>();
        }

        public ResourceDictionary Resources { get; set; }

        public Person Person { get; private set; }

        public ContentItem LessonGroup { get; private set; }

        public string LessonGroupName => LessonGroup?.Title;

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
