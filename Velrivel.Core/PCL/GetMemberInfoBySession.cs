using Newtonsoft.Json;

namespace Velrivel.Core.PCL
{
	/*
		Metode getMemberInfoBySession

		Parametre:

		MethodName: getMemberInfoBySession
		sessionid (obligatorisk parameter, nuværende login brugers session-nøgle modtaget fra registerSession)
	*/

	public class GetMemberInfoBySession
	{
		public static string Method = "getMemberInfoBySession";
		public static string ParamSessionId = "sessionid";
		public static string ParamToken = "token";
	}
}
