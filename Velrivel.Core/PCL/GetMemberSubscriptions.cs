/*
 * Models the getMemberSubscriptions reply. The static strings name the remote method and its
 * session parameter, and Newtonsoft.Json turns the reply's "data" array into one
 * MemberSubscription per element.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Velrivel.Core.PCL
{
	/*
	Method getMemberSubscriptions

	Parameters :

	METODNAME: getMemberSubscriptions
	sessionid (required parameter: the current logged in user's sessionid received from "registerSession")
	*/
	public class GetMemberSubscriptions
	{
		public static string Method = "getMemberSubscriptions";
		public static string ParamSessionId = "sessionid";

		public GetMemberSubscriptions ()
		{
		}

		/// <summary>
		/// Null when the reply has no "data" key; an empty array gives an empty list.
		/// </summary>
		[JsonProperty("data")]
		public List<MemberSubscription> Data { get; set; }
	}

	public class MemberSubscription
	{
		[JsonProperty("subscriptionid")]
		public string SubscriptionId { get; set; }

		[JsonProperty("scheduleid")]
		public string ScheduleId { get; set; }

		[JsonProperty("objectid")]
		public string ObjectId { get; set; }

		[JsonProperty("venueid")]
		public string VenueId { get; set; }

		[JsonProperty("hash")]
		public string Hash { get; set; }

		/// <summary>
		/// Date, DateStr and TimeStr are bound to separate keys and are not checked against each
		/// other.
		/// </summary>
		[JsonProperty("date")]
		public string Date { get; set; }

		[JsonProperty("datestr")]
		public string DateStr { get; set; }

		[JsonProperty("timestr")]
		public string TimeStr { get; set; }

		[JsonProperty("duration")]
		public string Duration { get; set; }

		[JsonProperty("label")]
		public string Label { get; set; }
	}
}
