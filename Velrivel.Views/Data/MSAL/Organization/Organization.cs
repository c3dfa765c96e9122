/*
 * Declares Newtonsoft.Json data classes for an OData-style response. The root carries an
 * "@odata.context" string and a "value" array of organization records. Each JsonProperty attribute
 * binds a property to its exact JSON key, so the C# names and the wire names can differ.
 * Deserializing Root fills the whole tree in one pass: Root owns the list of Value records, and
 * each Value nests one DirectorySizeQuota and a list of VerifiedDomain entries. The classes hold
 * no logic and share no state.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Velrivel.Views.Data.MSAL.Organization
{
    /// <summary>
    /// Both counts are Int32, so a JSON number outside the int range makes Newtonsoft throw while
    /// reading instead of truncating.
    /// </summary>
    public class DirectorySizeQuota
    {
        [JsonProperty("used")]
        public int Used { get; set; }

        [JsonProperty("total")]
        public int Total { get; set; }
    }

    /// <summary>
    /// An absent "isDefault" or "isInitial" key leaves the flag false, so a missing key reads the
    /// same as an explicit false.
    /// </summary>
    public class VerifiedDomain
    {
        [JsonProperty("capabilities")]
        public string Capabilities { get; set; }

        [JsonProperty("isDefault")]
        public bool IsDefault { get; set; }

        [JsonProperty("isInitial")]
        public bool IsInitial { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }
    }

    /// <summary>
    /// Properties typed object take whatever token arrives: null, a primitive, or a JToken for
    /// nested objects and arrays, so readers must type-check before use.
    /// </summary>
    public class Value
    {
        /// <summary>
        /// The key contains '@' and '.', so no C# name can match it without this attribute.
        /// </summary>
        [JsonProperty("@odata.id")]
        public string OdataId { get; set; }

        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("deletedDateTime")]
        public object DeletedDateTime { get; set; }

        [JsonProperty("businessPhones")]
        public List<object> BusinessPhones { get; set; }

        [JsonProperty("city")]
        public object City { get; set; }

        [JsonProperty("country")]
        public object Country { get; set; }

        [JsonProperty("countryLetterCode")]
        public object CountryLetterCode { get; set; }

        [JsonProperty("createdDateTime")]
        public object CreatedDateTime { get; set; }

        [JsonProperty("displayName")]
        public string DisplayName { get; set; }

        [JsonProperty("isMultipleDataLocationsForServicesEnabled")]
        public object IsMultipleDataLocationsForServicesEnabled { get; set; }

        [JsonProperty("marketingNotificationEmails")]
        public List<object> MarketingNotificationEmails { get; set; }

        [JsonProperty("onPremisesLastSyncDateTime")]
        public object OnPremisesLastSyncDateTime { get; set; }

        [JsonProperty("onPremisesSyncEnabled")]
        public object OnPremisesSyncEnabled { get; set; }

        [JsonProperty("postalCode")]
        public object PostalCode { get; set; }

        [JsonProperty("preferredLanguage")]
        public object PreferredLanguage { get; set; }

        [JsonProperty("securityComplianceNotificationMails")]
        public List<object> SecurityComplianceNotificationMails { get; set; }

        [JsonProperty("securityComplianceNotificationPhones")]
        public List<object> SecurityComplianceNotificationPhones { get; set; }

        [JsonProperty("state")]
        public object State { get; set; }

        [JsonProperty("street")]
        public object Street { get; set; }

        [JsonProperty("technicalNotificationMails")]
        public List<object> TechnicalNotificationMails { get; set; }

        [JsonProperty("tenantType")]
        public string TenantType { get; set; }

        /// <summary>
        /// Stays null when the key is absent or null, so code that reads Used or Total needs a null
        /// check first.
        /// </summary>
        [JsonProperty("directorySizeQuota")]
        public DirectorySizeQuota DirectorySizeQuota { get; set; }

        [JsonProperty("privacyProfile")]
        public object PrivacyProfile { get; set; }

        [JsonProperty("assignedPlans")]
        public List<object> AssignedPlans { get; set; }

        [JsonProperty("provisionedPlans")]
        public List<object> ProvisionedPlans { get; set; }

        [JsonProperty("verifiedDomains")]
        public List<VerifiedDomain> VerifiedDomains { get; set; }
    }

    /// <summary>
    /// Top-level envelope; the list of records sits under "value", and an empty array yields an
    /// empty list rather than null.
    /// </summary>
    public class Root
    {
        [JsonProperty("@odata.context")]
        public string OdataContext { get; set; }

        [JsonProperty("value")]
        public List<Value> Value { get; set; }
    }
}
