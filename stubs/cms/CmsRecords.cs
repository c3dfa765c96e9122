// The stored data kinds of the CMS replacement that have no contract of their own; each is read
// as a list (XmlSerializer) from data/<kind>/<AppId>.xml.
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using MobileCMS_DTO.GenericObjects;
using MobileCMS_DTO.GymObjects;
using MobileCMS_DTO.Objects;
using DisplayTypeEnum = MobileCMSServiceReference.DisplayTypeEnum;

namespace Velrivel.Cms
{
    /// <summary>A branch, group or category (data/contrib); Type is the app's GenericObjectTypes value.</summary>
    public class ContribItem
    {
        [XmlAttribute] public int Id { get; set; }
        [XmlAttribute] public MobileCMS_DTO.ContentType ContentType { get; set; }
        [XmlAttribute] public int Type { get; set; }
        [XmlAttribute] public string SectionId { get; set; }

        [XmlElement("Category", typeof(Category)), XmlElement("Branch", typeof(Branch)), XmlElement("GymTraining", typeof(GymTraining))]
        public ContribContentObject Object { get; set; }
    }

    /// <summary>A notification (data/notifications): Type "notification" or "push"; no SectionId is the startup one.</summary>
    public class NotificationRecord
    {
        public int Id { get; set; }
        public DateTime Date { get; set; }
        public int? DisplayCount { get; set; }
        public DisplayTypeEnum DisplayType { get; set; }
        public string Message { get; set; }
        public string SectionId { get; set; }
        public string Type { get; set; }
        public int? InterestCategory { get; set; }
    }

    /// <summary>Push settings (data/usersettings) of a push token, or of every token when PushToken is left out.</summary>
    public class UserSettingsRecord
    {
        [XmlAttribute] public string PushToken { get; set; }
        [XmlAnyElement] public XmlElement Settings { get; set; }
    }

    /// <summary>A group a login belongs to (data/logingroups).</summary>
    public class LoginGroupRecord
    {
        [XmlAttribute] public int LoginId { get; set; }
        public Category Group { get; set; }
    }

    /// <summary>A video playlist (data/playlists) by its address: its videos, each with its own address in Link1.</summary>
    public class PlaylistRecord
    {
        [XmlAttribute] public string Url { get; set; }
        [XmlElement("Video")] public List<MobileCMS_DTO.ContentObject> Videos { get; set; } = new List<MobileCMS_DTO.ContentObject>();
    }

    /// <summary>An app user (data/users) who signs in with a user name and password.</summary>
    public class UserRecord
    {
        public int Id { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public bool Blocked { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        /// <summary>In chat: a teacher (who logs in with that account type), or else a parent of the child Subtitle names.</summary>
        public bool IsTeacher { get; set; }
        public string Subtitle { get; set; }
        /// <summary>Signs in with the directory (Azure AD), not with a password of the app.</summary>
        public bool ActiveDirectory { get; set; }
        /// <summary>A pupil: the last four digits of the BSN and the birth date.</summary>
        public string BSN4 { get; set; }
        public DateTime? Birthdate { get; set; }
        /// <summary>The pupils whose parent this login is.</summary>
        public List<int> Children { get; set; } = new List<int>();
        public string ResetPasswordToken { get; set; }
    }
}
