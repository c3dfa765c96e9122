/*
 * Describes the getMemberProfile call and its reply. Method and ParamSessionId give the remote
 * method name and its parameter name. Newtonsoft.Json fills Data from the reply's "data" object by
 * matching each lower-case key to a MemberProfile property.
 */
using Newtonsoft.Json;

namespace Velrivel.Core.PCL
{
	/// <summary>
	/// Class GetMemberProfile.
	/// 
	/// Parametre :
	/// 
	/// methodName: getMemberProfile method
	/// sessionid(obligatorisk parameter, aktuelle brugers session - id modtaget fra ”registerSession”)
	/// </summary>
	public class GetMemberProfile
	{
		public static string Method = "getMemberProfile";
		public static string ParamSessionId = "sessionid";

		public GetMemberProfile ()
		{
		}

		[JsonProperty("data")]
		public MemberProfile Data { get; set; }
	}

	/// <summary>
	/// Every field is a string, as sent, so ids and flags such as canbookgrouplessons and expired
	/// must be parsed by the reader. A key missing from the reply leaves its property null.
	/// </summary>
	public class MemberProfile
	{
		
		[JsonProperty("gender")]
		public string Gender { get; set; }

		[JsonProperty("firstname")]
		public string FirstName { get; set; }

		[JsonProperty("surname")]
		public string Surname { get; set; }

		[JsonProperty("nameprefix")]
		public string NamePrefix { get; set; }

		[JsonProperty("cellphone")]
		public string CellPhone { get; set; }

		[JsonProperty("phone")]
		public string Phone { get; set; }

		[JsonProperty("email")]
		public string Email { get; set; }

		[JsonProperty("memberid")]
		public string MemberId { get; set; }

		[JsonProperty("memberuuid")]
		public string MemberUUID { get; set; }

		[JsonProperty("canbookgrouplessons")]
		public string CanBookGroupLessons { get; set; }

		[JsonProperty("expired")]
		public string Expired { get; set; }

		[JsonProperty("venueid")]
		public string VenueId { get; set; }

		[JsonProperty("picture")]
		public string Picture { get; set; }
	}
}
