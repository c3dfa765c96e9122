/*
 * Models the getMonthScheduleByVenue reply as three nested levels. The "data" object holds a
 * "schedule" list, each Schedule pairs a date string with its Block list, and each Block describes
 * one scheduled item with ids, duration, label, availability and venue name. All leaf values stay
 * strings.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Velrivel.Core.PCL
{
	
	/*
		Method getMonthScheduleByVenue

		Parameters:

		METODNAME: getMonthScheduleByVenue
		venueid (Optional parameter. venueid. If not exists all found data is returned. Optional)
		objectcategory (optional parameter, type of schedule example. PT, group classes Tr_G, Tr_PT)
	*/

	public class GetMonthScheduleByVenue
	{
		/// <summary>
		/// ParamVenueId and ParamObjectCategory are the two query parameter names. The method has
		/// no session parameter.
		/// </summary>
		public static string Method = "getMonthScheduleByVenue";
		public static string ParamVenueId = "venueid";
		public static string ParamObjectCategory = "objectcategory";

		public GetMonthScheduleByVenue ()
		{
		}

		[JsonProperty("data")]
		public ScheduleData ScheduleData { get; set; }
	}

	public class ScheduleData
	{
		[JsonProperty("schedule")]
		public List<Schedule> Schedules { get; set; }
	}

	public class Schedule
	{
		[JsonProperty("date")]
		public string Date { get; set; }

		[JsonProperty("blocks")]
		public List<Block> Blocks { get; set; }
	}

	public class Block
	{
		[JsonProperty("scheduleid")]
		public string ScheduleId { get; set; }

		[JsonProperty("objectid")]
		public string ObjectId { get; set; }

		[JsonProperty("date")]
		public string Date { get; set; }

		[JsonProperty("duration")]
		public string Duration { get; set; }

		[JsonProperty("label")]
		public string Label { get; set; }

		/// <summary>
		/// The spellings "canceled" and "cancelled" fill separate properties. Whichever key the
		/// reply carries is set and the other stays null, so a reader must look at both.
		/// </summary>
		[JsonProperty("canceled")]
		public string Canceled { get; set; }

		[JsonProperty("cancelled")]
		public string Cancelled { get; set; }

		[JsonProperty("availability")]
		public string Availability { get; set; }

		[JsonProperty("picture")]
		public string Picture { get; set; }

		[JsonProperty("venuename")]
		public string VenueName { get; set; }

		[JsonProperty("timestamp")]
		public string TimeStamp { get; set; }

		[JsonProperty("name")]
		public string Name { get; set; }	
	}
}
