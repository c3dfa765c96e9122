/*
 * Models the getVenuesByCountry reply. Newtonsoft.Json maps the "data" array to a list of Venue.
 * Each Venue holds contact details, an opening and a closing time per weekday, weekly and weekend
 * hour summaries, coordinates and an optional Picture list.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using System.Runtime.CompilerServices;

namespace Velrivel.Core.PCL
{
	/*
	 * Method getVenuesByCountry
	 * 
	 * Parameters:
	 * countryid
	 */
	public class GetVenuesByCountry : BaseData
	{
		public static string Method = "getVenuesByCountry";
		public static string ParamCountryId = "countryid";

		public GetVenuesByCountry ()
		{
		}

		[JsonProperty("data")]
		public List<Venue> Venues { get; set; }
	}	

	public class Venue
	{
		[JsonProperty("venueid")]
		public string VenueId { get; set; }

		[JsonProperty("name")]
		public string Name { get; set; }

		[JsonProperty("address")]
		public string Address { get; set; }

		[JsonProperty("city")]
		public string City { get; set; }

		[JsonProperty("postcode")]
		public string Postcode { get; set; }

		[JsonProperty("phone")]
		public string Phone { get; set; }

		[JsonProperty("email")]
		public string Email { get; set; }

		/// <summary>
		/// Each weekday has its own pair of keys, such as opening_time_monday and
		/// closing_time_monday. The times stay strings, so comparing them needs parsing first.
		/// </summary>
		[JsonProperty("opening_time_monday")]
		public string OpeningMonday { get; set; }

		[JsonProperty("closing_time_monday")]
		public string ClosingMonday { get; set; }

		[JsonProperty("opening_time_tuesday")]
		public string OpeningTuesday { get; set; }

		[JsonProperty("closing_time_tuesday")]
		public string ClosingTuesday { get; set; }

		[JsonProperty("opening_time_wednesday")]
		public string OpeningWednesday { get; set; }

		[JsonProperty("closing_time_wednesday")]
		public string ClosingWednesday { get; set; }

		[JsonProperty("opening_time_thursday")]
		public string OpeningThursday { get; set; }

		[JsonProperty("closing_time_thursday")]
		public string ClosingThursday { get; set; }

		[JsonProperty("opening_time_friday")]
		public string OpeningFriday { get; set; }

		[JsonProperty("closing_time_friday")]
		public string ClosingFriday { get; set; }

		[JsonProperty("opening_time_saturday")]
		public string OpeningSaturday { get; set; }

		[JsonProperty("closing_time_saturday")]
		public string ClosingSaturday { get; set; }

		[JsonProperty("opening_time_sunday")]
		public string OpeningSunday { get; set; }

		[JsonProperty("closing_time_sunday")]
		public string ClosingSunday { get; set; }

		[JsonProperty("openinghoursweek")]
		public string OpeningHoursWeek { get; set; }

		[JsonProperty("openinghoursweekend")]
		public string OpeningHoursWeekend { get; set; }

		/// <summary>
		/// Latitude and longitude arrive as strings and must be converted before any distance or
		/// map use.
		/// </summary>
		[JsonProperty("latitude")]
		public string Latitude { get; set; }

		[JsonProperty("longitude")]
		public string Longitude { get; set; }

		/// <summary>
		/// With NullValueHandling.Ignore, a JSON null for "pictures" is skipped rather than
		/// assigned. A null value or a missing key leaves Pictures null on a new Venue, so check it
		/// before iterating.
		/// </summary>
		[JsonProperty("pictures", NullValueHandling = NullValueHandling.Ignore)]
		public List<Picture> Pictures { get; set; }
	}

	public class Picture
	{
		public Picture ()
		{
		}

		/// <summary>
		/// Required.AllowNull means "url" must be present in each picture object, though its value
		/// may be null. If the key is absent, deserialization throws a JsonSerializationException;
		/// "title" below follows the same rule.
		/// </summary>
		[JsonProperty("url", Required = Required.AllowNull)]
		public string Url { get; set; }

		[JsonProperty("title", Required = Required.AllowNull)]
		public string Title { get; set; }
	}
}
