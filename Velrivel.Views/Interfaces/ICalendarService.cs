/*
 * Copies app agendas into the device calendar, either one section at a time or all of them.
 */
using System.Threading.Tasks;

namespace Velrivel.Views.Interfaces
{
	public interface ICalendarService
	{
		/// <summary>
		/// -1 when no contribution category is given.
		/// </summary>
		Task SyncAgenda(int appId, int contentTypeNumeral, string sectionId, int categoryContributionId = -1);
		Task SyncAllAgendas();
	}
}
