/*
 * Holds the names of two remote unsubscribe methods and three parameters. The class has no reply
 * properties.
 */
using Newtonsoft.Json;

namespace Velrivel.Core.PCL
{
	public class UnsubscribeSchedule
	{
		public UnsubscribeSchedule ()
		{
		}

		public static string Method = "unsubscribeSchedule";
		public static string MethodByHash = "unsubscribeScheduleByHash";
		public static string ParamHash = "subscriptionhash";
		public static string ParamScheduleId = "scheduleid";
		public static string ParamSessionId = "sessionid";
	}
}
