using Newtonsoft.Json;

namespace Velrivel.Core.PCL
{
	/*
		Method registerMember
	
		Parameters :
	
	 	methodName: registerMember
		memberid (required parameter: member id (AKA membershipnumber))
		postcode (required parameter: users postcode)
	*/

	public class RegisterMember : BaseData
	{
		public static string Method = "registerMember";
		public static string ParamMemberId = "memberid";
		public static string ParamPostcode = "postcode";

		public RegisterMember ()
		{
		}

		[JsonProperty("data")]
		public RegisterData Data { get; set; }
	}

	public class RegisterData
	{
		/// <summary>
		/// Gets or sets the token. 
		/// 
		/// Token for session (We store this)
		/// </summary>
		/// <value>The token.</value>
		[JsonProperty("token")]
		public string Token { get; set; } //Token for session (We store this)
	}
}
