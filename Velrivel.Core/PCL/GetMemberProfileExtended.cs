using Newtonsoft.Json;

namespace Velrivel.Core.PCL
{
	public class GetMemberProfileExtended
	{
		public GetMemberProfileExtended ()
		{
		}

		[JsonProperty("data")]
		public MemberProfileExtended Data { get; set; }

		public static string Method = "getMemberProfileExtended";
		public static string ParamSessionId = "sessionid";

	}

	/// <summary>
	/// The data of getMemberProfileExtended; nothing reads its fields.
	/// </summary>
	public class MemberProfileExtended
	{
	}

}
