/*
 * Navigation contract: set or reset the root page, optionally wrapped for navigation and given a
 * parameter, push pages with optional stack clearing, pop pages and modals, show alerts, handle
 * notifications and deep links, and report the current page and its view type.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Repositories.Interfaces;

public interface INavigationRepository
{
    Task SetPageStartRoot(Page parent, bool asNavigation = false, object parameter = null);
    Task ResetPageRoot(Page parent, bool asNavigation = false, object parameter = null);
    Task PushPageAsync(Page page, bool cleanStackToRoot = false, bool animate = true, object parameter = null);
    Task PopPageAsync();
    Task PopModelAsync();
    Task CheckNotification();
    Task AlertAndOpenDeeplink(string sectionName, string sectionId, string contentId, string message = "");
    Task DisplayAlert(string title, string message, string cancel);
    Task DoDeeplinkLogic();
    Page CurrentPage { get; }
    Type CurrentPageViewType { get; }
}
