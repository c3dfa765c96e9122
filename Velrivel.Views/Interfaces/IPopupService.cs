/*
 * Contract for popups: OK, confirm, action-sheet and text-prompt dialogs that each yield a
 * DisplayResponse, plus a processing popup that hands back its ProgressDisplayView.
 */
using System.Threading.Tasks;
using Velrivel.Views.Pages.Popup;

namespace Velrivel.Views.Interfaces;

public interface IPopupService
{
    Task<DisplayResponse> DisplayOkAsync();
    Task<DisplayResponse> DisplayConfirmAsync();
    Task<DisplayResponse> DisplayActionSheetAsync(); 
    Task<DisplayResponse> DisplayPromptAsync(string title, string message, string cancel,string confirm);
    Task<ProgressDisplayView> DisplayProcessingAsync(string title, string message, string cancel);
}
