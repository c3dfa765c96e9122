/*
 * Newtonsoft.Json data class for one user JSON object. Absent keys leave properties null.
 * jobTitle, mobilePhone and officeLocation are typed object, so they accept null or any JSON
 * token.
 */
using Newtonsoft.Json;

namespace Velrivel.Views.Data.MSAL.User
{
    public class User
    {
        /// <summary>
        /// The key has '@' and '.', so the attribute is the only way to bind it.
        /// </summary>
        [JsonProperty("@odata.context")]
        public string OdataContext { get; set; }

        [JsonProperty("displayName")]
        public string DisplayName { get; set; }

        [JsonProperty("givenName")]
        public string GivenName { get; set; }

        [JsonProperty("jobTitle")]
        public object JobTitle { get; set; }

        [JsonProperty("mail")]
        public string Mail { get; set; }

        [JsonProperty("mobilePhone")]
        public object MobilePhone { get; set; }

        [JsonProperty("officeLocation")]
        public object OfficeLocation { get; set; }

        [JsonProperty("preferredLanguage")]
        public string PreferredLanguage { get; set; }

        [JsonProperty("surname")]
        public string Surname { get; set; }

        [JsonProperty("userPrincipalName")]
        public string UserPrincipalName { get; set; }

        [JsonProperty("id")]
        public string Id { get; set; }
    }
}
