/*
 * Describes one section of an app: the owning AppId, display name and image, the ContentType it
 * shows, design templates, sharing and login flags, child sections and settings. Every constructor
 * gives the section a fresh GUID string as Id, and the non-default ones also store the content
 * type's integer value as text in SectionTypeValue. ContentSpecificValue can be set directly or,
 * while left at None, is inferred on each read from the section's Name.
 */
using System;
using System.Collections.Generic;

namespace MobileCMS_DTO.Objects
{
    public class AppSection
    {
        public AppSection()
        {
            Id = Guid.NewGuid().ToString();
        }
        public AppSection(int appid, string name, 
            string image, ContentType sectiontype, string design, 
            string designdetail)
        {
            Id = Guid.NewGuid().ToString();

            AppId = appid;
            Name = name;
            Image = image;
            SectionType = sectiontype;

            // Snapshot of the enum's number as a string: a ContentType whose value is 3 gives "3".
            // Changing SectionType later does not update this field.
            SectionTypeValue = ((int)sectiontype).ToString();

            DesignTemplate = design;
            DesignDetailTemplate = designdetail;
        }

        public AppSection(int appid, string name,
            string image, ContentType sectiontype, string design,
            string designdetail, ContentSpecificType specificType)
        {
            Id = Guid.NewGuid().ToString();

            AppId = appid;
            Name = name;
            Image = image;
            SectionType = sectiontype;

            SectionTypeValue = ((int)sectiontype).ToString();

            ContentSpecificValue = specificType;
            // Only this constructor fills ContentSpecificValueString; the other constructors leave
            // it null even when the getter below infers a specific type.
            ContentSpecificValueString = ((int)specificType).ToString();

            DesignTemplate = design;
            DesignDetailTemplate = designdetail;
        }

        public AppSection(int appid, string name,
            string image, ContentType sectiontype, string design,
            string designdetail, bool isshared, int sharedappid)
        {
            Id = Guid.NewGuid().ToString();

            AppId = appid;
            Name = name;
            Image = image;
            SectionType = sectiontype;

            SectionTypeValue = ((int)sectiontype).ToString();

            IsShared = isshared;
            SharedAppId = sharedappid;

            DesignTemplate = design;
            DesignDetailTemplate = designdetail;
        }

        public Int32 AppId { get; set; }
        public int DataUrlId { get; set; }
        public String Id { get; set; }        
        public String Name { get; set; }        
        public String Image { get; set; }
        public Int32 MaxItems { get; set; }
        public ContentType SectionType { get; set; }       
        public bool IsShared { get; set; }
        public int SharedAppId { get; set; }
        public bool LoginRequired { get; set; }

        private ContentSpecificType contentspecificvalue = ContentSpecificType.None;

        /// <summary>
        /// A value to specify lokal standard types
        /// </summary>
        public ContentSpecificType ContentSpecificValue { 
            get
            {
                // When no explicit value was stored, Name is compared with three localized
                // resource strings in the order contact, membership, about; the first match is
                // returned but not saved, so renaming the section changes the result. Storing any
                // value other than None turns this lookup off, and storing None turns it back on.
                if (contentspecificvalue == ContentSpecificType.None)
                {
                    if (Name == Velrivel.CMSApi.DataHelper.GetStringFromRes("section_contact"))
                        return ContentSpecificType.SinglePageContact;
                    else if (Name == Velrivel.CMSApi.DataHelper.GetStringFromRes("section_membership"))
                        return ContentSpecificType.SinglePageBecomeMember;
                    else if (Name == Velrivel.CMSApi.DataHelper.GetStringFromRes("section_about"))
                        return ContentSpecificType.SinglePageAboutUs;
                }
                return contentspecificvalue;
            }
            set 
            {
                contentspecificvalue = value;
            } 
        }

        public String DesignTemplate { get; set; }
        public String DesignDetailTemplate { get; set; }

        public String SectionTypeValue { get; set; }
        public String ContentSpecificValueString { get; set; }

        /// <summary>
        /// Not created by any constructor, so it is null until assigned; the same holds for
        /// AppSettings.
        /// </summary>
        public List<AppSection> ChildSections { get; set; }

        public List<KeyValue> AppSettings { get; set; }

        public string Data1 { get; set; }
        public string Data2 { get; set; }
        public string Data3 { get; set; }

        public bool Enabled { get; set; }

        public bool HasForm { get; set; }
    }
}
