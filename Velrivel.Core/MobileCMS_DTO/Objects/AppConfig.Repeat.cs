/*
 * Holds the settings of one app as a plain data object, including identifiers, name, type, status
 * and subscription, terms acceptance and two lists. Every property reads and writes its own
 * backing field with no checks, so any value, including null strings or negative numbers, is
 * stored as given. The constructor creates an empty section list, but the settings list stays null
 * until a caller assigns one.
 */
using System;
using System.Collections.Generic;
using MobileCMS_DTO.Objects;


namespace MobileCMS_DTO.Objects
{
    public class AppConfig
    {
        private int _AppId;

        public int AppId
        {
            get { return _AppId; }
            set { _AppId = value; }
        }

        private int _CustomerId;

        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }

        /// <summary>
        /// This string is stored apart from the AppType object below, and setting one never updates
        /// the other, so callers must keep them in step; the status and subscription pairs work the
        /// same way.
        /// </summary>
        private string _AppTypeValue;

        public string AppTypeValue
        {
            get { return _AppTypeValue; }
            set { _AppTypeValue = value; }
        }

        private string _SubscriptionTypeValue;

        public string SubscriptionTypeValue
        {
            get { return _SubscriptionTypeValue; }
            set { _SubscriptionTypeValue = value; }
        }

        private string _AppStatusValue;

        public string AppStatusValue
        {
            get { return _AppStatusValue; }
            set { _AppStatusValue = value; }
        }

        private bool _AddTestData;

        public bool AddTestData
        {
            get { return _AddTestData; }
            set { _AddTestData = value; }
        }

        private AppType _AppType;

        public AppType AppType
        {
            get { return _AppType; }
            set { _AppType = value; }
        }

        private AppStatus _AppStatus;

        public AppStatus AppStatus
        {
            get { return _AppStatus; }
            set { _AppStatus = value; }
        }

        private SubscriptionType _SubscriptionType;

        public SubscriptionType SubscriptionType
        {
            get { return _SubscriptionType; }
            set { _SubscriptionType = value; }
        }

        private string _AppName;

        public string AppName
        {
            get { return _AppName; }
            set { _AppName = value; }
        }

        private string _AppSecret;

        public string AppSecret
        {
            get { return _AppSecret; }
            set { _AppSecret = value; }
        }

        /// <summary>
        /// A new instance leaves this null, so code that iterates or adds to it must assign a list
        /// first.
        /// </summary>
        private List<KeyValue> _AppSettings;

        public List<KeyValue> AppSettings
        {
            get { return _AppSettings; }
            set { _AppSettings = value; }
        }

        private List<AppSection> _AppSections;

        public List<AppSection> AppSections
        {
            get { return _AppSections; }
            set { _AppSections = value; }
        }

        /// <summary>
        /// The backing field's casing differs from the ApiLevel property name, but the two are the
        /// same value.
        /// </summary>
        private int _APILevel;

        public int ApiLevel
        {
            get { return _APILevel; }
            set { _APILevel = value; }
        }

        /// <summary>
        /// Reads 0 when never set.
        /// </summary>
        private int _AcceptedTermsLevel;

        public int AcceptedTermsLevel
        {
            get { return _AcceptedTermsLevel; }
            set { _AcceptedTermsLevel = value; }
        }

        /// <summary>
        /// DateTime is a value type, so an unset acceptance date reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        private DateTime _AcceptedTermsDate;

        public DateTime AcceptedTermsDate
        {
            get { return _AcceptedTermsDate; }
            set { _AcceptedTermsDate = value; }
        }
        
        /// <summary>
        /// Creating the section list here lets callers add sections to a new instance without a
        /// null check.
        /// </summary>
        public AppConfig()
        {
            AppSections = new List<AppSection>();
        }

        public object GetObject(AppSection Section)
        {
            return "";
        }
    }
}
