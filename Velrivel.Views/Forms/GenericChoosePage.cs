/*
 * The FilterSection passed in is the caller's own object, so the index written into it is what the
 * caller reads after this page is popped.
 */
using System.Linq;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Velrivel.Views.Legacy.Models;

namespace Velrivel.Forms
{
    /// <summary>
    /// Lets the user choose one value of a filter section; the choice is stored on the section and the page goes back.
    /// </summary>
    public class GenericChoosePage : CContentPage
    {
        private readonly FilterSection FilterSection;
        private readonly ListView listView;

        public GenericChoosePage(AppSection section, FilterSection filterSection) : base(section)
        {
            FilterSection = filterSection;
            Title = filterSection.Title;

            listView = new ListView
            {
                ItemsSource = filterSection.Values.ToList(),
                ItemTemplate = new DataTemplate(() =>
                {
                    var cell = new TextCell();
                    cell.SetBinding(TextCell.TextProperty, "Value");
                    return cell;
                })
            };
            listView.ItemSelected += OnItemSelected;

            Content = listView;
        }

        async void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing the selection below raises ItemSelected again with null, which this check
            // ignores.
            var item = e.SelectedItem as FilterItemValue;
            if (item == null) return;

            FilterSection.SelectedValueIndex = FilterSection.GetIndexFromItem(item);
            // The selection is cleared so the same value can be picked again if this page is shown
            // once more.
            listView.SelectedItem = null;
            await Navigation.PopAsync();
        }
    }
}
