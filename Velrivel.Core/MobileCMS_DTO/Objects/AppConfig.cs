using System;
using System.Collections.Generic;
using System.Linq;

namespace MobileCMS_DTO.Objects
{
    public class AppConfig
    {
        
        public int AppId { get; set; }
        public int CustomerId { get; set; }

        public string AppTypeValue { get; set; } // backward com. 19Nov11
        public string AppSubTypeValue { get; set; } // backward com. 19Nov11
        public string SubscriptionTypeValue {get;set;} // backward com. 31-8-13

        public string AppStatusValue { get; set; } // backward com. 19Nov11

        public bool AddTestData { get; set; }
        public AppType AppType {get;set;} // backward com. 19Nov11
        public AppSubType AppSubType { get; set; } //backward com. 19Nov11
        public AppStatus AppStatus { get; set; } //backward com. 19Nov11


        public SubscriptionType SubscriptionType { get; set; }
        public WebsiteSubscriptionType WebsiteSubscritpionType { get; set; }

        public string WebsiteLogo { get; set; }
        public string AppIconUrl { get; set; }
        public string AndroidStoreUrl { get; set; }
        public string ITunesStoreUrl { get; set; }
        public string AppleAppId { get; set; }
        public string AndroidBundleId { get; set; }
        public string MetaDescription { get; set; }
        public string GoogleAnalyticsUACode { get; set; }



        /// <summary>
        /// Naam van de app, zoals getoond op het startscherm
        /// </summary>
        public string AppName { get; set; }
        /// <summary>
        /// AppID
        /// </summary>
        public string AppSecret { get; set; }

        /// <summary>
        /// Package ID zoals gedefinieerd door Google Play
        /// </summary>
        public string AndroidPackageId { get; set; }


        /// <summary>
        /// Bundle ID zoals gedefinieerd door Apple
        /// </summary>
        public string IOSBundleId { get; set; }

        /// <summary>
        /// App specifieke settings
        /// </summary>
        public List<KeyValue> AppSettings { get; set; }
        public List<KeyValue> ConfigValues { get; set; }

        /// <summary>
        /// App specifieke secties
        /// </summary>
        public List<AppSection> AppSections { get; set; }

        /// <summary>
        /// API Level waarop de app draait
        /// </summary>
        public int ApiLevel { get; set; }

        /// <summary>
        /// Geaccepteerde terms of trade
        /// </summary>
        public int AcceptedTermsLevel { get; set; }

        /// <summary>
        /// Geaccepteerde terms of trade datum
        /// </summary>
        public DateTime AcceptedTermsDate { get; set; }


        #region Publish

        public string AndroidAppName { get; set; }
        public int AndroidDownloads { get; set; }
        public string IosAppName { get; set; }
        public int IosDownloads { get; set; }

        public List<BranchFbData> BranchFacebookAccessTokens { get; set; }

        public string FacebookAccessToken { get; set; }
        public string TwitterAccessToken { get; set; }
        public string TwitterAccessTokenSecret { get; set; }
        public string TwitterAccountName { get; set; }

        #endregion


        /// <summary>
        /// List of all current highlights, based on section
        /// </summary>
        public List<int> ContentHighlights { get; set; }

        public WebsiteConfig WebsiteConfig { get; set; }
        public MobileAppConfig MobileAppConfig { get; set; }

        /// <summary>
        /// App object die actief is op comercance
        /// </summary>
        public AppConfig LoadedAppConfig { get; set; }

        //In case of a deviceapp - from which server is this app configurator coming from
        public string ActivationCode { get; set; }

        public bool IsInApp { get; set; }

        /// <summary>
        /// Full name (including any re-branding)
        /// </summary>
        public string FullName { get; set; }

        /// <summary>
        /// Customer Website Url
        /// </summary>
        public string Location { get; set; }

        //Externe caches overschrijven
        public bool DisableCaching { get; set; }

        public string DescriptionGeneral { get; set; }

        public string AdditionalCss { get; set; }

        public string AdditionalJs { get; set; }
        public string AdditionalHtml { get; set; }


        public AppConfig()
        {
            this.AppSections = new List<AppSection>();
        }

        public object GetObject(AppSection Section)
        {
            
            return "";
        }

        public string IBeaconId { get; set; }

        #region Subclasses

        public class BranchFbData
        {
            public int BranchId { get; set; }
            public string Token { get; set; }
        }

        #endregion
    }

}
