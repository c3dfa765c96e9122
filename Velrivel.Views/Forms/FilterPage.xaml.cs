/*
 * Lists filter sections that are loaded the first time the page appears. Tapping a section opens a
 * chooser page for it, and the search action opens a list page that shares the same model.
 */
using System;
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Velrivel.Views.Legacy.Models;

namespace Velrivel.Forms
{
  public partial class FilterPage : CContentPage
  {
    private FilterModel Model;
    public FilterPage(AppSection section) : base(section)
    {
      InitializeComponent();
    }

    protected override void OnAppearing()
    {
      base.OnAppearing();
      // Creating and loading the model only once keeps the loaded sections when the page reappears
      // after back navigation.
      if (Model == null)
      {
        this.Model = new FilterModel(ContentType.Filter);
        BindingContext = this.Model;
        Model.LoadItems(()=>{
           listView.ItemsSource  = Model.FilterSections;
        });
      }
    }

    void OnItemTapped(object sender, SelectedItemChangedEventArgs e)
    {
      if (e.SelectedItem == null) return;
      Navigation.PushAsync(new GenericChoosePage(Section, (FilterSection)e.SelectedItem));
      // Clearing the selection lets the same section be tapped again, and the early return skips
      // the event this reset raises.
      listView.SelectedItem = null;
    }

    void OnSearchTapped(object sender, EventArgs e)
    {
      var p = new GenericListViewPage(Section, Model);
      Navigation.PushAsync(p);
    }
  }
}
