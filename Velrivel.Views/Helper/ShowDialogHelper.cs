/*
 * Shows alert dialogs on the page at the top of a model's navigation stack, or on a page passed in
 * directly; only the async overload waits for and returns the user's choice.
 */
using Velrivel.Models;
using Velrivel.Views.Objects;
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Helper
{
    public class ShowDialogHelper
    {
        public static void ShowDialog(BaseModel model, object item)
        {
            // Throws InvalidCastException unless item is a ContentItem.
            var newitem = (ContentItem)item;
            // LastOrDefault gives null on an empty navigation stack, and the DisplayAlert call
            // then throws a NullReferenceException.
            Page p = model.Navigation.NavigationStack.LastOrDefault();
            // The title reads as the translated popup title, a space, the item's DateTime and a
            // colon.
            p.DisplayAlert(String.Format("{0} {1}:", model.Translation["messages_popup_title"], newitem.DateTime), newitem.Body, model.Translation["generic_close"]);
        }

        public static void ShowDialog(BaseModel model, string dialogTitle, string dialogMessage, string dialogCancel)
        {
            Page p = model.Navigation.NavigationStack.LastOrDefault();
            p.DisplayAlert(dialogTitle, dialogMessage, dialogCancel);
        }

        public static async Task<bool> AsyncShowDialog(BaseModel model, string dialogTitle, string dialogMessage, string dialogAccept, string dialogCancel)
        {
            Page p = model.Navigation.NavigationStack.LastOrDefault();

            bool answer = await p.DisplayAlert(dialogTitle, dialogMessage, dialogAccept, dialogCancel);
            if (answer) {
                return true;
            }
            return false;
        }

        public static void ShowDialog(Page page, string dialogTitle, string dialogMessage, string dialogCancel)
        {
            page.DisplayAlert(dialogTitle, dialogMessage, dialogCancel);
        }
    }
}
