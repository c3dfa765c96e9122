/*
 * News list model. Refreshing reloads through the base class, and sorting applies the SortByDate
 * extension to the items and notifies bindings. Selecting an item opens it in the base web-view
 * detail.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Views.Logic;
using Velrivel.Views.Pages;
using Velrivel.Views.Pages.Custom;
using Velrivel.Views.Pages.Detail;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Content
{
    public class NewsItemsModel : ContentItemsModel, IContentItemsModel
    {
        public NewsItemsModel(AppSection section) : base(section)
        {
        }

        public override void UpdateData()
        {
            LoadContent();
        }

        public override void SortData()
        {
            Items = Items.SortByDate();
            OnPropertyChanged("Items");
        }

        public void OnItemTapped(object item)
        {
            ItemSelected(item);
        }

        public override void ItemSelected(object item)
        {
            OpenWebViewDetail(item, true);
        }

        private void CheckSingleItem()
        {
            var appType
                = AppLogic.Base.App.Logic.GetValue(
                    AppLogic.Base.Settings.MenuTypeSetting);
            // The menu type defaults to 1. The catch also covers a null or non-numeric setting, so
            // for example "abc" becomes 1.
            int intAppType = 1;

            try
            {
                intAppType = int.Parse(appType);
            }
            catch (System.Exception)
            {
                intAppType = 1;
            }

            // Menu type 10 never removes a page. Any other type, such as 1, removes the page below
            // the top of the stack when exactly one item is shown.
            if (intAppType != 10)
            {
                if (Items.Count == 1)
                {
                    Navigation.RemovePage(Navigation.NavigationStack[Navigation.NavigationStack.Count - 2]);
                }
            }
        }
    }
}
