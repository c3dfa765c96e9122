/*
 * Contract for opening another app by name and id, or adding an agenda item whose From and To
 * times may be null.
 */
using System;

namespace Velrivel.Views.Interfaces
{
  public interface IOpenAnotherApp
  {
    void OpenOtherApp(string appname, int appid);
    void AddToAgenda(string ItemTitle, string ItemDescription, DateTime? From, DateTime? To);
  }
}
