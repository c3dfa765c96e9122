/*
 * Holds one member record as sent by the service, with each property filled by Newtonsoft.Json
 * from the matching lower-case key. Every value is a string, including dates, flags and the card
 * number, so any typed use needs parsing.
 */
using Newtonsoft.Json;
namespace Velrivel.Core.PCL
{
	public class Member
	{
		[JsonProperty("memberuuid")]
		public string MemberUUID { get; set; }

		[JsonProperty("membershipnumber")]
		public string MembershipNumber { get; set; }

		[JsonProperty("postcode")]
		public string Postcode { get; set; }

		/// <summary>
		/// Phones and address lines are fixed numbered slots (three phones, four address lines).
		/// Under default serializer settings, any further numbered key in the reply is ignored.
		/// </summary>
		[JsonProperty("phone1")]
		public string Phone1 { get; set; }

		[JsonProperty("phone2")]
		public string Phone2 { get; set; }

		[JsonProperty("phone3")]
		public string Phone3 { get; set; }

		/// <summary>
		/// Start and end dates are strings in whatever format the service sends, so parse them
		/// before comparing. Expired is a separate flag below.
		/// </summary>
		[JsonProperty("membershipstartdate")]
		public string MembershipStartDate { get; set; }

		[JsonProperty("membershipenddate")]
		public string MembershipEndDate { get; set; }

		[JsonProperty("email")]
		public string Email { get; set; }

		[JsonProperty("displayname")]
		public string DisplayName { get; set; }

		[JsonProperty("city")]
		public string City { get; set; }

		[JsonProperty("address1")]
		public string Address1 { get; set; }

		[JsonProperty("address2")]
		public string Address2 { get; set; }

		[JsonProperty("address3")]
		public string Address3 { get; set; }

		[JsonProperty("address4")]
		public string Address4 { get; set; }

		[JsonProperty("firstname")]
		public string FirstName { get; set; }

		[JsonProperty("lastname")]
		public string LastName { get; set; }

		[JsonProperty("nameprefix")]
		public string NamePrefix { get; set; }

		[JsonProperty("clubid")]
		public string ClubId { get; set; }

		[JsonProperty("clubname")]
		public string ClubName { get; set; }

		[JsonProperty("dateofbirth")]
		public string DateOfBirth { get; set; }

		[JsonProperty("gender")]
		public string Gender { get; set; }

		[JsonProperty("paymentschedule")]
		public string PaymentSchedule { get; set; }

		[JsonProperty("productname")]
		public string ProductName { get; set; }

		[JsonProperty("lastrefresh")]
		public string LastRefresh { get; set; }

		[JsonProperty("aerobics")]
		public string Aerobics { get; set; }

		/// <summary>
		/// Held as a string, so the sent text, including any leading zeros, is kept unchanged.
		/// </summary>
		[JsonProperty("cardnumber")]
		public string CardNumber { get; set; }

		[JsonProperty("expired")]
		public string Expired { get; set; }
	}
} 
