/*
 * Describes the putMemberVenue call and its reply. Method and ParamVenueId give the remote method
 * name and its venue parameter name, and Newtonsoft.Json fills Data from the reply's "data"
 * object. MemberVenueInfo carries every MemberProfile key except "phone", and adds city, four
 * address lines, product name, membership start date and date of birth.
 */
using Newtonsoft.Json;

namespace Velrivel.Core.PCL
{
	/*
	 * Method putMemberVenue

		Parameters :

		METODNAME: putMemberVenue
		venueid (required, require to connect your account to a venue)
		sessionid (required parameter: the current logged in users from “registerSession”) 
	 * */
			
		
	public class PutMemberVenue
	{
		/// <summary>
		/// Only the venue parameter has a name constant here. The session parameter uses the same
		/// "sessionid" string held by GetMemberProfile.ParamSessionId.
		/// </summary>
		public static string Method = "putMemberVenue";
		public static string ParamVenueId = "venueid";

		public PutMemberVenue ()
		{
		}

		[JsonProperty("data")]
		public MemberVenueInfo Data { get; set; }
	}

	public class MemberVenueInfo
	{
		[JsonProperty("gender")]
		public string Gender { get; set; }

		[JsonProperty("firstname")]
		public string FirstName { get; set; }

		/// <summary>
		/// Bound to "surname" like MemberProfile.Surname, but the casing differs (SurName);
		/// CanBookGrouplessons below differs in the same way.
		/// </summary>
		[JsonProperty("surname")]
		public string SurName { get; set; }

		[JsonProperty("nameprefix")]
		public string NamePrefix { get; set; }

		[JsonProperty("cellphone")]
		public string CellPhone { get; set; }

		[JsonProperty("email")]
		public string Email { get; set; }

		[JsonProperty("memberid")]
		public string MemberId { get; set; }

		[JsonProperty("memberuuid")]
		public string MemberUUID { get; set; }

		[JsonProperty("canbookgrouplessons")]
		public string CanBookGrouplessons { get; set; }

		[JsonProperty("expired")]
		public string Expired { get; set; }

		[JsonProperty("venueid")]
		public string VenueId { get; set; }

		[JsonProperty("picture")]
		public string Picture { get; set; }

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

		/// <summary>
		/// Product name and membership start date are strings, as in Member, and are not parsed
		/// here.
		/// </summary>
		[JsonProperty("productname")]
		public string ProductName { get; set; }

		[JsonProperty("membershipstartdate")]
		public string MembershipStartDate { get; set; }

		[JsonProperty("dateofbirth")]
		public string DateOfBirth { get; set; }

		public MemberVenueInfo ()
		{
		}
	}
}
