/*
 * Hosts the section menu as the master and its FocusPage as the first detail, then swaps in a
 * factory-built page whenever a list item is selected.
 */
using Velrivel.Views.Logic;
using MobileCMS_DTO.Objects;
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Menu
{
    public partial class MasterPage : FlyoutPage
    {
        public MasterPage(AppSection section)
        {
            InitializeComponent();
            FlyoutMenu menu = new FlyoutMenu(section);

            // Set the master detail page
            Flyout = menu;
            Detail = menu.FocusPage;

            // Add a event listener to the list view.
            menu.ListView.ItemSelected += OnItemSelected;
        }

        private void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Listen for changes to the list view events
            SectionItem item = e.SelectedItem as SectionItem;

            Detail = PageFactory.Get(item.Object).Result;
            // Closing the master here returns the user to the newly set detail page.
            IsPresented = false;
        }
    }
}
