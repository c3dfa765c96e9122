/*
 * Collects the values entered while configuring an app: contact and social account strings, a
 * description, a set of template strings, icon strings and two lists of sections.
 * ConfiguratorSection pairs a configurator type string and a ContentSpecificType with the
 * AppConfig it belongs to. No constructor is declared for AppConfiguratorObject, so both of its
 * lists start null. ConfiguratorSection.App stores a reference to an AppConfig instance, so
 * changes made through it are seen by every other holder of that same object.
 */
using System.Collections.Generic;
using MobileCMS_DTO.Objects;

namespace MobileCMS_DTO.Objects
{
    public class AppConfiguratorObject
    {
        /// <summary>
        /// Reads 0 when unset, and nothing here ties it to any AppConfig's AppId; callers must keep
        /// the two consistent themselves.
        /// </summary>
        private int _AppId;

        public int AppId
        {
            get { return _AppId; }
            set { _AppId = value; }
        }

        private string _FacebookAccount;

        public string FacebookAccount
        {
            get { return _FacebookAccount; }
            set { _FacebookAccount = value; }
        }

        private string _TwitterAccount;

        public string TwitterAccount
        {
            get { return _TwitterAccount; }
            set { _TwitterAccount = value; }
        }

        private string _CustomerEmail;

        public string CustomerEmail
        {
            get { return _CustomerEmail; }
            set { _CustomerEmail = value; }
        }

        private string _CustomerPhone;

        public string CustomerPhone
        {
            get { return _CustomerPhone; }
            set { _CustomerPhone = value; }
        }

        private string _CustomerWebsite;

        public string CustomerWebsite
        {
            get { return _CustomerWebsite; }
            set { _CustomerWebsite = value; }
        }

        /// <summary>
        /// Defaults to false when never set.
        /// </summary>
        private bool _LessonEmail;

        public bool LessonEmail
        {
            get { return _LessonEmail; }
            set { _LessonEmail = value; }
        }

        private string _AppDescription;

        public string AppDescription
        {
            get { return _AppDescription; }
            set { _AppDescription = value; }
        }

        /// <summary>
        /// Each template string is stored exactly as given, with no format or content check, and is
        /// null until assigned.
        /// </summary>
        private string _NewsTemplate;

        public string NewsTemplate
        {
            get { return _NewsTemplate; }
            set { _NewsTemplate = value; }
        }

        private string _NewsDetailTemplate;

        public string NewsDetailTemplate
        {
            get { return _NewsDetailTemplate; }
            set { _NewsDetailTemplate = value; }
        }

        private string _InstructorTemplate;

        public string InstructorTemplate
        {
            get { return _InstructorTemplate; }
            set { _InstructorTemplate = value; }
        }

        private string _InstructorDetailTemplate;

        public string InstructorDetailTemplate
        {
            get { return _InstructorDetailTemplate; }
            set { _InstructorDetailTemplate = value; }
        }

        private string _LessonDetailTemplate;

        public string LessonDetailTemplate
        {
            get { return _LessonDetailTemplate; }
            set { _LessonDetailTemplate = value; }
        }
        private string _ContactDetailTemplate;

        public string ContactDetailTemplate
        {
            get { return _ContactDetailTemplate; }
            set { _ContactDetailTemplate = value; }
        }
        private string _MembershipDetailTemplate;

        public string MembershipDetailTemplate
        {
            get { return _MembershipDetailTemplate; }
            set { _MembershipDetailTemplate = value; }
        }
        private string _AboutUsDetailTemplate;

        public string AboutUsDetailTemplate
        {
            get { return _AboutUsDetailTemplate; }
            set { _AboutUsDetailTemplate = value; }
        }
        /// <summary>
        /// These auto-properties behave like the field-backed properties above, and each icon
        /// string is null until set.
        /// </summary>
        public string LessonIcon { get; set; }
        public string NewsIcon { get; set; }
        public string TestsIcon { get; set; }
        public string ExerciseIcon { get; set; }
        public string ContactIcon { get; set; }
        public string SocialMediaIcon { get; set; }
        public string InstructorIcon { get; set; }
        public string AboutIcon { get; set; }
        public string MembershipIcon { get; set; }
        public string PhotoIcon { get; set; }
        /// <summary>
        /// Starts null because this class has no constructor, so callers must assign a list before
        /// adding sections.
        /// </summary>
        private List<ConfiguratorSection> _Sections;

        public List<ConfiguratorSection> Sections
        {
            get { return _Sections; }
            set { _Sections = value; }
        }

        /// <summary>
        /// This list is separate from any AppConfig.AppSections unless a caller assigns the same
        /// list instance, in which case both objects share it.
        /// </summary>
        private List<AppSection> _AppSections;

        public List<AppSection> AppSections
        {
            get { return _AppSections; }
            set { _AppSections = value; }
        }
    }

    /// <summary>
    /// Links one configurator section to the app it configures. All three values can be replaced
    /// later through the public setters.
    /// </summary>
    public class ConfiguratorSection
    {
        public string ConfiguratorType { get; set; }
        public ContentSpecificType ContentSpecificType { get; set; }
        public AppConfig App { get; set; }

        /// <summary>
        /// This is the only constructor, so every instance needs all three arguments; none is
        /// checked, so a null type string or a null app is accepted.
        /// </summary>
        public ConfiguratorSection(string configuratorType, ContentSpecificType specificType, AppConfig app)
        {
            this.ConfiguratorType = configuratorType;
            this.ContentSpecificType = specificType;
            this.App = app;
        }
    }
}
