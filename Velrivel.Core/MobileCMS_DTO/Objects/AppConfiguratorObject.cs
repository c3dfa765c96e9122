/*
 * Settings used to configure one app, identified by AppId: customer contact details, e-mail
 * addresses per feature, feature flags, six colour slots held as strings, login and integration
 * switches, and two section lists. It has no constructor or logic, so every string and both lists
 * start null and every flag starts false until set. AppConfig, by contrast, creates an empty
 * AppSections list in its constructor, so code moving sections between the two must create the
 * list here first.
 */
using System;
using System.Collections.Generic;

namespace MobileCMS_DTO.Objects
{
    /// <summary>
    /// Object to configure an App
    /// </summary>
    public class AppConfiguratorObject
    {
        /// <summary>
        /// Backs AppId; the property reads and writes it directly, so it behaves like an
        /// auto-property and starts at 0.
        /// </summary>
        private int _appId;

        /// <summary>
        /// The id of the App to configure
        /// </summary>
        public int AppId { get { return _appId; } set { _appId = value; } }
        public string FacebookAccount { get; set; }
        public string TwitterAccount { get; set; }

        public string CustomerEmail {get;set;}
        public string CustomerPhone { get; set; }
        public string CustomerWebsite { get; set; }
        public bool LessonEmail { get; set; }
        public string CustomerGymLessonEmail { get; set; }
        public string CustomerEventEmail { get; set; }
        public string CustomerJobEmail { get; set; }

        public bool AppHasJobs { get; set; }
        public bool AppHasEvents { get; set; }
        public bool AppHasLessons { get; set; }

        public string AppDescription { get; set; }
        public string AdminFacebookAccount { get; set; }
        public string AdminTwitterAccount { get; set; }

        /// <summary>
        /// Colours are free strings, and nothing here checks their format.
        /// </summary>
        public string AppColor1 { get; set; }
        public string AppColor2 { get; set; }
        public string AppColor3 { get; set; }
        public string AppColor4 { get; set; }
        public string AppColor5 { get; set; }
        public string AppColor6 { get; set; }

        public string ThirdPartyLoginType { get; set; }
        public bool SingleLogin { get; set; }
        public bool SoftwareSocietyBasic { get; set; }
        public bool BossBasic { get; set; }
        public bool BossLesson { get; set; }
        public bool ProspectNHN { get; set; }
        public bool JobApplyCarerix { get; set; }
        public bool MenuNoShadow { get; set; }
        public bool HideLessonCategory { get; set; }
        public bool HideLessonDay { get; set; }
        public bool HideExerciseWorkouts { get; set; }

        public List<ConfiguratorSection> Sections { get; set; }

        public List<AppSection> AppSections { get; set; }
    }
}
