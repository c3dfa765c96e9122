/*
 * Store product list. On each appearance, when section app settings and store settings exist, it
 * hides the items and shows a notice if the current time is outside the order timeframe. A missing
 * timeframe end counts as 23:59 and a missing start as midnight. The basket view pulses when a
 * watched label's text changes, and a button pops the page.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.ValdeZo.Store;
using Velrivel.Views.Controls;
using MobileCMS_DTO.Objects;
using Newtonsoft.Json;
using System.ComponentModel;
using static System.Net.Mime.MediaTypeNames;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;

namespace Velrivel.Views.Pages.ValdeZo.Store;

public partial class ProductsPage : BaseContentPage
{
    private ProductsModel productsModel { get; }
    private AppSection _section { get; set; }

    public ProductsPage(AppSection section, ProductsModel model) : base(section, model)
    {
        InitializeComponent();
        _section = section;
        productsModel = model;
    }

    protected override void OnAppearing()
    {

        base.OnAppearing();
        if (_section.AppSettings != null && productsModel.StoreSettings != null)
        {
            // The defaults span the whole day, so a missing bound alone never closes ordering.
            TimeSpan DataNow = new DateTime(1, 1, 1, 23, 59, 0).TimeOfDay;
            TimeSpan DataStart = new DateTime().TimeOfDay;
            // Settings are refreshed before the timeframe strings are read.
            productsModel.ReallocateStoreSettings(_section);
            if (!string.IsNullOrEmpty(productsModel.StoreSettings?.TimeFrameEnd)) DataNow = DateTime.Parse(productsModel.StoreSettings.TimeFrameEnd).TimeOfDay;
            if (!string.IsNullOrEmpty(productsModel.StoreSettings?.TimeFrameStart)) DataStart = DateTime.Parse(productsModel.StoreSettings.TimeFrameStart).TimeOfDay;
            // With a timeframe of 08:00 to 20:00, at 21:00 the end is earlier than now, so the
            // items are hidden and the notice shows.
            if (DataNow < DateTime.Now.TimeOfDay || DataStart > DateTime.Now.TimeOfDay)
            {
                ItemCollection.IsVisible = false;
                InformationFrame.IsVisible = true;
                informationLabel.Text = productsModel.Translation["GSOrdersCannotBeMade"]
                .Replace("{starttime}", productsModel.StoreSettings.TimeFrameStart)
                .Replace("{endtime}", productsModel.StoreSettings.TimeFrameEnd);
                closeBtn.Text = productsModel.Translation["generic_close"];
            }
            else
            {
                InformationFrame.IsVisible = false;
            }

        } else
        {
            InformationFrame.IsVisible = false;
        }
   }
    /// <summary>
    /// Reacts only to Text changes. The basket scales to 1.2 and back, 250 ms each way, so a change
    /// in the shown basket text is noticeable.
    /// </summary>
    private async void ExLabel_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == Label.TextProperty.PropertyName)
        {
            if (StackBasket is not null)
            {
                await StackBasket.ScaleTo(1.2, 250);
                await StackBasket.ScaleTo(1, 250);
            }
        }
    }

    private void ExButton_Clicked(object sender, EventArgs e)
    {
        Navigation.PopAsync();
    }
}
