using Newtonsoft.Json;

namespace Velrivel.Core.PCL
{
	/// <summary>
	/// Class RegisterSession.
	/// 
	/// Method registerSession
	/// 
	/// Parameters :
	/// 
	/// METODNAME: registerSession
	/// token (required parameter: answer on primary request registerMember)
	/// </summary>
	public class RegisterSession : BaseData
	{
		public static string Method = "registerSession";
		public static string ParamToken = "token";

		public RegisterSession ()
		{
		}

		[JsonProperty("data")]
		public RegisterSessionData Data { get; set; }
	}

	/// <summary>
	/// Class RegisterSessionData.
	/// Holds the sessionId to use for all subsequent calls
	/// </summary>
	public class RegisterSessionData {
		[JsonProperty("sessionid")]
		public string SessionId { get; set; }
	}
}
