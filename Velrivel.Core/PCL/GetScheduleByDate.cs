using Newtonsoft.Json;

namespace Velrivel.Core.PCL
{
	/// <summary>
	/// Class GetScheduleByDate.
	/// 
	/// Method getScheduleByDate
	/// 
	/// Parameters:
	/// 
	/// METODNAME: getScheduleByDate
	/// objectid (optional parameter, if not stated all objects found are returned)
	/// 
	/// date (optional parameter)
	/// </summary>
	public class GetScheduleByDate
	{
		public static string Method = "getScheduleByDate";
		public static string ParamObjectId = "objectid";
		public static string ParamDate = "date";

		public GetScheduleByDate ()
		{
		}
	}
}
