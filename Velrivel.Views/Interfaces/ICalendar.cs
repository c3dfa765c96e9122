using System.Threading.Tasks;
using MobileCMS_DTO.GenericObjects;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Interfaces
{
    public interface ICalendar
    {
        /// <summary>
        /// Syncs the agenda by calling the delete agendas method and 
        /// then call to the create calendar entries method.
        /// </summary>
        /// <param name="section">The section object for which the agenda is going to be synced.</param>
        /// <param name="category">The category object for which the agenda is going to be synced.</param>
        Task SyncAgenda(AppSection section, Category category);

        /// <summary>
        /// Deletes all the calendar entries in the device's calendar,
        /// which are related to the app in use.
        /// </summary>
        void DeleteAgenda(AppSection section, Category category);

        /// <summary>
        /// Deletes all the calendar entries in the device's calendar,
        /// which are related to the app in use.
        /// </summary>
        void DeleteAgendas(AppSection section);

    }
}
