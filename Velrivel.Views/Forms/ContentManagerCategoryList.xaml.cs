/*
 * Shows the model's category groups in a list and reacts to two user actions. Selecting a real
 * category row, or pressing a category's add button, stores that category's name and number in
 * UserData under "categoryname" and "categoryint" and then pushes the next page, so the keys are
 * always written before the push.
 */
using MobileCMS_DTO.Objects;
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Velrivel.Core.PCL;

namespace Velrivel.Forms
{
    public partial class ContentManagerCategoryList : CContentPage
    {
        ContentManagerCategoryModel Model;
        AppSection _Section;
        public ContentManagerCategoryList(AppSection section) : base(section)
        {
            InitializeComponent();

            _Section = section;
            // The callback points the list at Model.Groups again, through BeginInvokeOnMainThread,
            // because list views may only be changed on the UI thread.
            this.Model = new ContentManagerCategoryModel(section, () =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    ContentsListView.ItemsSource = Model.Groups;
                });

            });
            this.BindingContext = this.Model;
            // Sets the source once here as well, so the list shows Groups as they stand before the
            // model's first callback.
            ContentsListView.ItemsSource = Model.Groups;
        }

        void OnSelection(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem == null)
                return; //ItemSelected is called on deselection, which results in SelectedItem being set to null
            ClassBoardCategoryListItem Selected = (ClassBoardCategoryListItem)e.SelectedItem;
            //Deselect Item
            ((ListView)sender).SelectedItem = null;
            if (Selected.Title == "Bezig met Laden..." || Selected.Title == "Problemen bij het laden")
            {
                ((ListView)sender).SelectedItem = null;
                return;
            }
            ((ListView)sender).SelectedItem = null;
            UserData.PutString("categoryname", Selected.Title);
            UserData.PutInt("categoryint", Selected.CategoryInt);
            this.Navigation.PushAsync(new ContentManagerItemListPage(Selected.Section), true); //Segue to DetailView
        }
        // Event for Add
        void OnAddClicked(object sender, EventArgs e)
        {
            Button button = sender as Button;

            var CategoryName = ((string)button.CommandParameter);
            // CommandParameter must equal some group's CategoryName; with no match FindIndex
            // returns -1 and the indexer on the next line throws.
            int index = Model.Groups.FindIndex(x => x.CategoryName == CategoryName);
            Int32 CategoryInt = Model.Groups[index].CategoryInt;

            UserData.PutString("categoryname", CategoryName);
            UserData.PutInt("categoryint", CategoryInt);
            this.Navigation.PushAsync(new ContentManagerNewPage(Section), true); //Segue to DetailView
        }
    }
}
