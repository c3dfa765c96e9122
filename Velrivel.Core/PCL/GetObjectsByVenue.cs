using System.Collections.Generic;
using Newtonsoft.Json;

namespace Velrivel.Core.PCL
{
	/// <summary>
	/// Class GetObjectsByVenue.
	/// 
	/// Method getObjectsByVenue
	///
	/// Parameters:
	/// 
	/// METHODNAME: getObjectsByVenue
	///
	/// venueid (Optional parameter. venueid. If not exists all found data is returned)
	/// </summary>
	public class GetObjectsByVenue : BaseData
	{
		public static string Method = "getObjectsByVenue";
		public static string ParamVenueId = "venueid";

		public GetObjectsByVenue ()
		{
		}

		[JsonProperty("data")]
		public List<TrainingTypeObject> Objects { get; set; }
	}

	public class TrainingTypeObject 
	{
		[JsonProperty("id")]
		public string Id { get; set; }

		[JsonProperty("name")]
		public string Name { get; set; }

		[JsonProperty("maxpeople")]
		public string MaxPeople { get; set; }
	}
}
