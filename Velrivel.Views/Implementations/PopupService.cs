/*
 * Shows Mopups popups and lets callers await the user's answer. Each method builds a popup view,
 * pushes it onto the Mopups stack, and awaits the PopupDismissed task on the view's DisplayModel,
 * which gives the DisplayResponse once the popup closes. The OK, confirm and action-sheet popups
 * use fixed placeholder text.
 */
using Velrivel.Views.Interfaces;

using Mopups.Services;

namespace Velrivel.Views.Implementations;

public class PopupService : IPopupService
{
    public PopupService()
    {
    }

    public async Task<DisplayResponse> DisplayOkAsync()
    {
        Pages.Popup.OkDisplayView Popup = new Pages.Popup.OkDisplayView("Title", "Message", "Ok");
        await MopupService.Instance.PushAsync(Popup);
        return await Popup.DisplayModel.PopupDismissed;
    }

    public async Task<DisplayResponse> DisplayConfirmAsync()
    {
        Pages.Popup.ConfirmDisplayView Popup = new Pages.Popup.ConfirmDisplayView("Title", "Message", "Cancel", "Ok");
        await MopupService.Instance.PushAsync(Popup);
        return await Popup.DisplayModel.PopupDismissed;
    }

    public async Task<DisplayResponse> DisplayActionSheetAsync()
    {
        List<string> Items = new List<string>()
        {
            "Option 1",
            "Option 2",
            "Option 3"
        };
        // The action sheet always offers the same three items and a Cancel button.
        Pages.Popup.ActionSheetDisplayView Popup = new Pages.Popup.ActionSheetDisplayView("Title", "Cancel", Items);
        await MopupService.Instance.PushAsync(Popup);
        return await Popup.DisplayModel.PopupDismissed;
    }

    public async Task<DisplayResponse> DisplayPromptAsync(string title, string message, string cancel, string confirm)
    {
        Pages.Popup.PromptDisplayView Popup = new Pages.Popup.PromptDisplayView(title, message, cancel, confirm);
        await MopupService.Instance.PushAsync(Popup);
        return await Popup.DisplayModel.PopupDismissed;
    }

    /// <summary>
    /// This method does not wait for dismissal: it returns as soon as the view is pushed, so the
    /// caller holds the view to update and close it.
    /// </summary>
    public async Task<Pages.Popup.ProgressDisplayView> DisplayProcessingAsync(string title, string message, string cancel)
    {
        Pages.Popup.ProgressDisplayView Popup = new Pages.Popup.ProgressDisplayView(title, message, cancel);
        await MopupService.Instance.PushAsync(Popup);
        return Popup;
    }
}
