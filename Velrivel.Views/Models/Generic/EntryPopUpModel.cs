/*
 * Backs a popup that asks the user for one line of text. The OK command passes a non-empty value
 * to the supplied callback and then closes the popup. The Cancel command marks the popup as
 * canceled and closes it without calling the callback.
 */
using Velrivel.Models;
using Rg.Plugins.Popup.Services;
using System;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Generic
{
    public class EntryPopUpModel : BaseModel
    {
        public string Title { get; set; }
        public string InputValue { get; set; }
        public string PlaceholderText { get; set; }
        public bool Canceled { get; set; }

        public ResourceDictionary Resources { get; set; }

        public Action<string> ContinueAction { get; set; }

        public Command CancelButtonCommand { get; set; }

        public Command OKButtonCommand { get; set; }

        public EntryPopUpModel(string title, string placeholder, Action<string> action)
        {
            this.Title = title;
            this.PlaceholderText = placeholder;
            this.ContinueAction = action;
            this.CancelButtonCommand = new Command(this.Cancel);
            this.OKButtonCommand = new Command(this.Accept);
        }

        public void Accept()
        {
            // Whitespace-only text passes this check; only null or an empty string leads to the
            // missing-value alert, and the popup then stays open.
            if (!string.IsNullOrEmpty(this.InputValue))
            {
                this.Canceled = false;
                // The callback runs on the main thread before the pop starts.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    this.ContinueAction(this.InputValue);
                    await PopupNavigation.PopAsync();
                });
            }
            else
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert(string.Empty, Translation["login_missingmessage"], Translation["generic_ok"]);
                });
            }
        }

        public void Cancel()
        {
            // Callers can read Canceled to tell dismissal apart from a submitted value.
            this.Canceled = true;
            Device.BeginInvokeOnMainThread(async () =>
            {
                await PopupNavigation.PopAsync();
            });
        }
    }
}
