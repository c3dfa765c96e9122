/*
 * Shows an action sheet on the current main page and acts on the tapped option. One overload runs
 * a Func<bool>, one awaits a Func<Task<bool>>, and one returns the chosen item's Command without
 * executing it. Options are matched back to their entries by the text shown.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace Velrivel.Views.Helper
{
    public static class AlertDialogHelper  
    {
        public static async Task<bool> ShowAlertDialog(string title, string cancel, string destruction, params (string, Func<bool>)[] buttons)
        {
            var result = await Application.Current.MainPage.DisplayActionSheet(title, cancel, destruction, buttons.Select(x => x.Item1).ToArray());
            // The sheet returns the tapped text, the cancel or destruction text, or null when
            // dismissed. Anything that isn't an option title yields false, so destruction counts
            // as no choice. If titles repeat, First picks the earliest.
            if (result == cancel || !buttons.Any(x => x.Item1 == result))
                return false;

            return buttons.First(x => x.Item1 == result).Item2();
        }  

        public static async Task<bool> ShowAlertDialog(string title, string cancel, string destruction, params (string, Func<Task<bool>>)[] buttons)
        {
            var result = await Application.Current.MainPage.DisplayActionSheet(title, cancel, destruction, buttons.Select(x => x.Item1).ToArray());
            if (result == cancel || !buttons.Any(x => x.Item1 == result))
                return false;

            return await buttons.First(x => x.Item1 == result).Item2();
        }

        /// <summary>
        /// Null means cancelled or unmatched, and the caller decides whether to execute the
        /// returned command.
        /// </summary>
        public static async Task<ICommand?> ShowAlertDialog(string title, string cancel, string destruction, ObservableCollection<DialogSelectionHelper> buttons)
        {
            var result = await Application.Current.MainPage.DisplayActionSheet(title, cancel, destruction, buttons.Select(x => x.Title).ToArray());
            if (result == cancel || !buttons.Any(x => x.Title == result))
                return null;

            return buttons.First(x => x.Title == result).Command;
        }
    }
}
