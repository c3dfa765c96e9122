/*
 * Plain data objects for a content management back end describe app sections, configurator and
 * design choices, key/value settings, website and mobile app layout, and contributed content. They
 * hold state only and carry no behaviour. Each AppSection constructor gives the new section a
 * fresh GUID string as Id and stores the section type twice, as the enum and as its integer
 * written as a string. ContentSpecificValue is the one computed member: when no specific type has
 * been stored, it derives one from the section's Name. Nested classes group the slider and
 * call-to-action data under WebsiteConfig and MobileAppConfig.
 */
using System;
using System.Collections.Generic;
using MobileCMS_DTO.Objects;
using System.Runtime.Serialization;

namespace MobileCMS_DTO.Objects
{
    public class ConfiguratorSection
    {
        public string ConfiguratorType { get; set; }
        public string SelectedValue { get; set; }
        public string SectionName { get; set; }
        public ContentSpecificType ContentSpecificType { get; set; }
        public AppConfig App { get; set; }

        /// <summary>
        /// The parameter order does not follow the property order: the specific type comes second
        /// and the app config third, then the selected value, with the section name last.
        /// </summary>
        public ConfiguratorSection(string configuratorType, ContentSpecificType specificType, AppConfig app, string selected, string sectionName)
        {
            this.ConfiguratorType = configuratorType;
            this.ContentSpecificType = specificType;
            this.App = app;
            this.SelectedValue = selected;
            this.SectionName = sectionName;
        }
    }

    public class DesignObject
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string ImageFile { get; set; }


        /// <summary>
        /// The file name comes second and the description third, so swapping those two arguments
        /// would store each string in the other's property without any error.
        /// </summary>
        public DesignObject(string name, string file, string description)
        {
            this.Name = name;
            this.ImageFile = file;
            this.Description = description;
        }
    }

    /// <summary>
    /// Single Key Value pair object
    /// </summary>       
    public class KeyValue
    {
        public string Key { get; set; }
        public string Value { get; set; }

        public KeyValue()
        {

        }
        public KeyValue(string key, string val)
        {
            this.Key = key;
            this.Value = val;
        }

        /// <summary>
        /// For example, Key "color" and Value "red" give "color - red". A null Key or Value adds
        /// nothing to the text, because string concatenation treats null as empty.
        /// </summary>
        public override string ToString()
        {
            return Key + " - " + Value;
        }
    }

    /// <summary>
    /// Wordpress item info
    /// </summary>
    public class WPItemInfo
    {
        public int CategoryId { get; set; }
    }

    public class AppSection
    {
        /// <summary>
        /// Every constructor sets Id to a new GUID string, so two sections built in the same run
        /// get different Ids unless Id is assigned afterwards.
        /// </summary>
        public AppSection()
        {
            Id = Guid.NewGuid().ToString();
        }

        public AppSection(int appid, string name, string image, ContentType sectiontype, string design, string designdetail)
        {
            Id = Guid.NewGuid().ToString();

            this.AppId = appid;
            this.Name = name;
            this.Image = image;
            this.SectionType = sectiontype;
            // This keeps the enum's numeric value as text; an enum member whose value is 3 gives
            // "3". Only the constructors keep the two in step, so assigning SectionType later
            // leaves SectionTypeValue unchanged.
            this.SectionTypeValue = ((int)sectiontype).ToString();
            this.DesignTemplate = design;
            this.DesignDetailTemplate = designdetail;
        }

        /// <summary>
        /// Same as the six-argument constructor, plus the list and detail design names used for the
        /// web.
        /// </summary>
        public AppSection(int appid, string name, string image, ContentType sectiontype, string design, string designdetail, string webdesign, string webdesigndetail)
        {
            Id = Guid.NewGuid().ToString();

            this.AppId = appid;
            this.Name = name;
            this.Image = image;
            this.SectionType = sectiontype;
            this.SectionTypeValue = ((int)sectiontype).ToString();
            this.DesignTemplate = design;
            this.DesignDetailTemplate = designdetail;
            this.WebListDesign = webdesign;
            this.WebDetailDesign = webdesigndetail;
        }

        /// <summary>
        /// The specific type is assigned through the ContentSpecificValue setter, and its numeric
        /// value is stored as text in ContentSpecificValueString, in the same way as
        /// SectionTypeValue.
        /// </summary>
        public AppSection(int appid, string name, string image, ContentType sectiontype, string design, string designdetail, ContentSpecificType specificType)
        {
            Id = Guid.NewGuid().ToString();

            this.AppId = appid;
            this.Name = name;
            this.Image = image;
            this.SectionType = sectiontype;
            this.SectionTypeValue = ((int)sectiontype).ToString();

            this.ContentSpecificValue = specificType;
            this.ContentSpecificValueString = ((int) specificType).ToString();

            this.DesignTemplate = design;
            this.DesignDetailTemplate = designdetail;
        }

        /// <summary>
        /// Sets the shared flag and the shared app id. The web designs and the specific type keep
        /// their defaults.
        /// </summary>
        public AppSection(int appid, string name, string image, ContentType sectiontype, string design, string designdetail, bool isshared, int sharedappid)
        {
            Id = Guid.NewGuid().ToString();

            this.AppId = appid;
            this.Name = name;
            this.Image = image;
            this.SectionType = sectiontype;
            this.SectionTypeValue = ((int)sectiontype).ToString();
            this.IsShared = isshared;
            this.SharedAppId = sharedappid;
            this.DesignTemplate = design;
            this.DesignDetailTemplate = designdetail;

        }

        public int AppId { get; set; }
        public string ParentSectionId { get; set; }
        public string FormSectionId { get; set; }

        public int DataUrlId { get; set; }

        public string Id { get; set; }
        public string ReferenceId { get; set; }
        public string Name { get; set; }
        public string Image { get; set; }
        public int MaxItems { get; set; }
        public ContentType SectionType { get; set; }
        public bool IsShared { get; set; }
        public bool LoginRequired { get; set; }
        public int SharedAppId { get; set; }
        public bool HasForm { get; set; }
        public string BackgroundColor { get; set; }

        public string BackgroundImage { get; set; }

        public string WebListDesign { get; set; }
        public string WebDetailDesign { get; set; }

        public bool ShowOnHomePage { get; set; }

        /// <summary>
        /// The backing field starts as None, and the getter treats None as "not set". Because of
        /// this, an explicit assignment of None cannot be told apart from never assigning a value.
        /// </summary>
        private ContentSpecificType contentspecificvalue = ContentSpecificType.None;
        public ContentSpecificType ContentSpecificValue
        {
            get
            {
                // The fallback compares Name exactly and with case. For example, a section named
                // "Contact" whose field is still None reads as SinglePageContact. Any other name
                // returns None. The derived value is never written back to the field or to
                // ContentSpecificValueString.
                if (contentspecificvalue == ContentSpecificType.None)
                {
                    //Backwards compatibility check
                    if (Name == "Contact")
                        return ContentSpecificType.SinglePageContact;

                    if (Name == "Lid worden?")
                        return ContentSpecificType.SinglePageBecomeMember;

                    if (Name == "Over ons")
                        return ContentSpecificType.SinglePageAboutUs;
                }

                return contentspecificvalue;
            }
            set
            {
                contentspecificvalue = value;
            }
        }

        public string DesignTemplate { get; set; }
        public string DesignDetailTemplate { get; set; }

        public string SectionTypeValue { get; set; }

        public string ContentSpecificValueString { get; set; }

        public List<AppSection> ChildSections { get; set; }

        public List<KeyValue> AppSettings { get; set; }

        /// <summary>
        /// Optional piece of data
        /// </summary>
        public string Data1 { get; set; }
        /// <summary>
        /// Optional piece of data
        /// </summary>
        public string Data2 { get; set; }
        /// <summary>
        /// Optional piece of data
        /// </summary>
        public string Data3 { get; set; }
        /// <summary>
        /// Optional piece of data
        /// </summary>
        public string Data4 { get; set; }
        /// <summary>
        /// Optional piece of data
        /// </summary>
        public string Data5 { get; set; }

        public bool Enabled { get; set; }
        public bool Hidden { get; set; }
        /// <summary>
        /// Publish section to app whenever a section has been edited
        /// </summary>
        public bool? PublishToApp { get; set; }
        /// <summary>
        /// Publish section to site whenever a section has been edited
        /// </summary>
        public bool PublishToSite { get; set; }

        public bool IsSubmenu { get; set; }
        public bool DontShowInSiteMenu { get; set; }

        public WPItemInfo WPItem { get; set; }

  
    }

    public class WebsiteConfig
    {
        public List<SliderData> SliderItems { get; set; }
        public List<CallToAction> CallToActions { get; set; }
        public bool InitialDataSynced { get; set; }

        //Homepage 
        public string SiteTitle { get; set; }
        public string SubTitle { get; set; }
        public string WebHomeNotification { get; set; }
        public string WebIntroText { get; set; }

        //Third block
        public string FooterContentTitle { get; set; }
        public string FooterContent { get; set; }

        //Sidebar
        public string CustomSidebarContent { get; set; }

        //Menu
        public bool CreateHomepageLinkInMenu { get; set; }
        public bool CreateSubmenuItemsForInstructors { get; set; }

        /// <summary>
        /// SliderData.Type is a free string. These constants give two named values, but nothing in
        /// these classes limits Type to them.
        /// </summary>
        public const string MAIN_SLIDER_TYPE = "MAIN_SLIDER_TYPE";
        public const string SECONDARY_SLIDER_TYPE = "SECONDARY_SLIDER_TYPE";

        public WebsiteConfig()
        {

        }

        public class SliderData
        {
            public string Type { get; set; }
            public List<SliderItem> Items { get; set; }

            public SliderData()
            {

            }

            public class SliderItem
            {
                public string LinkUrl { get; set; }
                public string PictureUrl { get; set; }
                public string Title { get; set; }

                public SliderItem()
                {

                }
            }
        }

        public class CallToAction
        {
            [DataMember]
            public TypeEnum Type { get; set; }

            [DataMember]
            public PositionEnum Position { get; set; }

            [DataMember]
            public string Text { get; set; }

            [DataMember]
            public string SubText { get; set; }

            [DataMember]
            public string Color { get; set; }
        
            [DataMember]
            public string Link { get; set; }

            [DataMember]
            public string Image { get; set; }

            [DataMember]
            public string Code {  get; set; }

            public CallToAction()
            {

            }

            /// <summary>
            /// The explicit values 0–2 fix the number each member stands for. Reordering the
            /// members therefore keeps stored integers mapped to the same names. EnumMember marks
            /// each value for data contract serialization.
            /// </summary>
            [DataContract]
            public enum TypeEnum
            {
                [EnumMember]
                Round = 0, 

                [EnumMember]
                Vertival = 1, 

                [EnumMember]
                Square = 2
            }

            /// <summary>
            /// Left is 0 and Right is 1. The same explicit numbering keeps stored positions stable.
            /// </summary>
            [DataContract]
            public enum PositionEnum
            {
                [EnumMember]
                Left = 0,

                [EnumMember]
                Right = 1
            }
        }
    }

    public class MobileAppConfig
    {
        public List<AppSliderData> Sliders { get; set; }

        public string MenuBackgroundImage { get; set; }

        public MobileAppConfig()
        {

        }

        /// <summary>
        /// Pairs a list of app sliders with the branch id it belongs to.
        /// </summary>
        public class BranchSlidersItem
        {
            public List<AppSliderData> Sliders { get; set; }
            public string BranchId { get; set; }

            public BranchSlidersItem()
            {

            }
        }

        public class AppSliderData
        {
            public string Url { get; set; }
            public string Title { get; set; }

            public string SectinId { get; set; }
            /// <summary>
            /// Nullable, so a slider can carry no content id while still naming a section through
            /// SectinId.
            /// </summary>
            public int? ContentId { get; set; }

            public AppSliderData()
            {

            }
        }
    }

    public class ContribContentObject : IConnectedObject
    {
        public int ContribConnection1 { get; set; }
        public int ContribConnection2 { get; set; }
        public int ContribConnection3 { get; set; }
        public int ContribId { get; set; }

        public List<ContribConnection> ContribConnections { get; set; }
        public string Image { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Link1 { get; set; }
        public string Link2 { get; set; }
        public string Link3 { get; set; }
        public bool Bool1 { get; set; }

        public bool IsImported { get; set; }
        /// <summary>
        /// Null means no import source id is recorded, which differs from a source id of 0.
        /// </summary>
        public int? ImportSourceId { get; set; }
        public string ImportSourceSection { get; set; }

        public ContribContentObject()
        {
            // Only this list is created up front, so callers can add connections without a null
            // check. The other list properties in this file (ChildSections, AppSettings,
            // SliderItems, CallToActions, Sliders) start as null until they are assigned.
            this.ContribConnections = new List<ContribConnection>();
        }
    }
}
