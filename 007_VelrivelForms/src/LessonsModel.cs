using System;
using System.Collections.Generic;
using MobileCMS_DTO.Objects;

namespace Velrivel.Forms
{
    /// <summary>
    /// Lessons of a section and the lesson shown on the lesson detail page
    /// </summary>
    public class LessonsModel : MainDataModel
    {
        public LessonsModel(AppSection section)
        {
            Section = section;
            Lessons = new List<Lesson>();
        }

        public AppSection Section { get; set; }

        public List<Lesson> Lessons { get; set; }

        public string RegisterText => Translation["lesson_register"];

        public class Lesson
        {
            public string Id { get; set; }
            public string Name { get; set; }
            public string Description { get; set; }
            public string Teacher { get; set; }
            public string Location { get; set; }
            public DateTime StartTime { get; set; }
            public DateTime EndTime { get; set; }
            public int Places { get; set; }
            public int PlacesTaken { get; set; }

            public string Time => StartTime.ToString("HH:mm") + " - " + EndTime.ToString("HH:mm");
            public string Date => StartTime.ToString("dd-MM-yyyy");
            public bool IsFull => Places > 0 && PlacesTaken >= Places;
        }
    }
}
