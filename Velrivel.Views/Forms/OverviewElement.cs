/*
 * Renders a read-only summary of collected form data, where each entry becomes a block with its
 * title, its value as text or as an image, and a separator line. The layout and color model are
 * static and shared by all instances, and every constructor call replaces both.
 * FillOverviewElement, also static, therefore fills the layout of the most recently constructed
 * element.
 */
using MobileCMSServiceReference;
using System.Collections.Generic;
using System.IO;
using Microsoft.Maui.Controls;

namespace Velrivel.Forms
{
  public class OverviewElement : FormElement
  {
    static StackLayout mainLayout = new StackLayout();
    static MainDataModel model;

    public OverviewElement(string title, string style)
    {
      ElementType = FormElementType.Overview;
      Title = title;
      Style = style;
      model = new MainDataModel();
      View = GetContentView();
    }

    public StackLayout GetContentView()
    {
      // Replacing the static layout moves the fill target away from any earlier instance's View.
      mainLayout = new StackLayout();
      mainLayout.HorizontalOptions = LayoutOptions.FillAndExpand;
      mainLayout.Padding = new Thickness(5, 0, 5, ElementSpace);
      return mainLayout;
    }

    public string GetValue()
    {
      return "";
    }

    public static void FillOverviewElement(Dictionary<string, MultiSectionData> data)
    {
      // Clearing first makes repeated calls replace the previous summary instead of appending to
      // it; entries appear in the dictionary's enumeration order.
      mainLayout.Children.Clear();
      foreach (KeyValuePair<string, MultiSectionData> entry in data)
      {

        StackLayout stackLayout = new StackLayout();
        stackLayout.HorizontalOptions = LayoutOptions.FillAndExpand;
        stackLayout.Orientation = StackOrientation.Vertical;
        Label labelTitle = new Label();
        Label labelText = new Label();
        Image mImage = new Image();
        mImage.HeightRequest = 200;
        mImage.WidthRequest = 200;
        BoxView line = new BoxView();
        line.HeightRequest = 1;
        line.HorizontalOptions = LayoutOptions.FillAndExpand;
        line.BackgroundColor = model.AppColor5;

        labelTitle.Style = (Style)(Application.Current.Resources["TextStyle_Insurance_Standard"]);
        labelTitle.HorizontalOptions = LayoutOptions.FillAndExpand;
        labelTitle.VerticalOptions = LayoutOptions.FillAndExpand;
        labelText.Style = (Style)(Application.Current.Resources["TextStyle_Insurance_Standard_Appcolor1"]);
        labelText.HorizontalOptions = LayoutOptions.FillAndExpand;
        labelText.VerticalOptions = LayoutOptions.FillAndExpand;

        labelTitle.Text = entry.Value.Title;
        // Headers get a 20-unit transparent spacer above them, font size 18 and an AppColor1 line
        // instead of AppColor5; for example, a header entry with Data "x" yields spacer, title,
        // "x" and an AppColor1 line.
        if (entry.Value.ElementType == (int)FormElementType.Header)
        {
          BoxView leer = new BoxView();
          leer.HeightRequest = 20;
          leer.WidthRequest = 1;
          leer.BackgroundColor = Colors.Transparent;
          stackLayout.Children.Add(leer);
          labelTitle.FontSize = 18;
          line.BackgroundColor = model.AppColor1;
        }
        stackLayout.Children.Add(labelTitle);


        if (entry.Value.Data != null)
        {
          labelText.Text = entry.Value.Data.ToString();
          stackLayout.Children.Add(labelText);
        }

        if (entry.Value.ElementType == (int)FormElementType.Image)
        {
          byte[] imageAsBytes = (byte[])entry.Value.Data;
          // The lambda builds a new stream on every call, so the image can be reloaded without
          // reusing a consumed stream.
          mImage.Source = ImageSource.FromStream(() => new MemoryStream(imageAsBytes));
          stackLayout.Children.Add(mImage);
          // The text label was added above whenever Data is non-null; removing it leaves only the
          // picture for image entries.
          stackLayout.Children.Remove(labelText);
        }

        if (entry.Value.ElementType == (int)FormElementType.ThumbImage)
        {
          byte[] imageAsBytes = (byte[])entry.Value.Data;
          mImage.Source = ImageSource.FromStream(() => new MemoryStream(imageAsBytes));
          stackLayout.Children.Add(mImage);
          stackLayout.Children.Remove(labelText);
        }

        stackLayout.Children.Add(line);
        mainLayout.Children.Add(stackLayout);
      }
    }

  }
}
