/*
 * An IDataLogic that fetches nothing. NeedsData reports true for any section, even null, and
 * LoadDataAsync returns a task that is already finished.
 */
using Velrivel.Models;
using Velrivel.Views.Logic.Data;
using Velrivel.Views.Logic.Login;
using MobileCMS_DTO.Objects;
using System.Threading.Tasks;

namespace Velrivel.Views
{
    public class PersonalInboxDataLogic : IDataLogic
    {
        public PersonalInboxDataLogic()
        {

        }

        public bool NeedsData(MobileCMS_DTO.Objects.AppSection section)
        {
            return true;
        }

        Task IDataLogic.LoadDataAsync()
        {
            return Task.Delay(0);
        }
    }
}
