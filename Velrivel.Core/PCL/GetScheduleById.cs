using Newtonsoft.Json;

namespace Velrivel.Core.PCL
{
	/*
		Method getScheduleById

		Parameters:

		METODNAME: getScheduleById
		scheduleid (required parameter)
	*/

	public class GetScheduleById : BaseData
	{
		public static string Method = "getScheduleById";
		public static string ParamScheduleId = "scheduleid";

		public GetScheduleById ()
		{
		}

		[JsonProperty("data")]
		public Block BlockData { get; set; }
	}
}
