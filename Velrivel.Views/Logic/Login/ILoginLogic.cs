/*
 * Contract that decides whether a section needs login, taking into account whether it is the first
 * page, checks login state, and builds a LoginModel for a section and page.
 */
using Velrivel.Views.Models.Content;

using MobileCMS_DTO.Objects;

using Microsoft.Maui.Controls;

namespace Velrivel.Views.Logic.Login
{
  public interface ILoginLogic
  {
    bool NeedsLogin(AppSection section, bool isFirstPage);

    bool IsLoggedIn(AppSection section);

    LoginModel GetModel(AppSection section, Page page);
  }
}
