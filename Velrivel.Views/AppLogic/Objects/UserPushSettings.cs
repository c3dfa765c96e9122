/*
 * Stores push preferences as three strings, each starting as an empty string rather than null.
 */
namespace Velrivel.AppLogic.Objects
{
	public class UserPushSettings
	{
		public string InterestCategories { get; set; }
		public string ChatGroupsEnabled { get; set; }
		public string ClassboardGroupsEnabled { get; set; }
		public UserPushSettings()
		{
			InterestCategories = "";
			ChatGroupsEnabled = "";
			ClassboardGroupsEnabled = "";
		}
	}
}
