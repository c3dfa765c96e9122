/*
 * Contract that reports whether an app section needs data and loads that data asynchronously.
 */
using System.Threading.Tasks;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Logic.Data
{
  public interface IDataLogic
  {
    bool NeedsData(AppSection section);

    Task LoadDataAsync();
  }
}
