using Newtonsoft.Json;

namespace Velrivel.Core.PCL
{
	/*
	 * Method subscribeSchedule
	 * Parameters :
	 * 
	 * METODNAME: subscribeSchedule
	 * scheduleid (required, id of the time you want to sign up to)
	 * sessionid (required parameter: sessionid recieved from "registerSession")
	 * childname (required for some children activities, identifies the child)
	 * childage (required for some children activities)
	 * */
	public class SubscribeSchedule : BaseData
	{
		public static string Method = "subscribeSchedule";
		public static string ParamScheduleId = "scheduleid";
		public static string ParamSessionId = "sessionid";
		public static string ParamChildName = "childname";
		public static string ParamChildAge = "childage";

		public SubscribeSchedule ()
		{
		}

		[JsonProperty("message")]
		public string Message { get; set; }

		[JsonProperty("data")]
		public SubscribeData Data { get; set; }	
	}

	public class SubscribeData
	{
		[JsonProperty("hash")]
		public string Hash { get; set; }

		[JsonProperty("subscriptionid")]
		public string SubscriptionId { get; set; }
	}
}
