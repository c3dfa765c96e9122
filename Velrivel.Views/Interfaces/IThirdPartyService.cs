/*
 * Opens another app, or adds an agenda item with optional start and end times.
 */
using System;

namespace Velrivel.Views.Interfaces;

public interface IThirdPartyService
{
    void OpenOtherApp(string appname, int appid);
    
    void AddToAgenda(string ItemTitle, string ItemDescription, DateTime? From, DateTime? To);
}
