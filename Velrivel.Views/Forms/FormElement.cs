/*
 * Holds the shared data for form elements. Subclasses set ElementType, fill the text and style
 * fields, build their control tree into View, and keep references to the controls they created in
 * the typed control properties. Each constructor gives the instance a fresh GUID string as Id and
 * an empty Items list, unless a caller's list replaces it.
 */
using System.Collections.Generic;
using Microsoft.Maui.Controls;
using System;

namespace Velrivel.Forms
{
  public class FormElement : MainDataModel
  {
    /// <summary>
    /// Bottom padding that element views leave below themselves; it is static, so changing it
    /// affects every element built afterwards.
    /// </summary>
    public static int ElementSpace = 5;

    public View View { get; set; }

    public FormElementType ElementType { get; set; }

    public string Title { get; set; }

    public string PlaceholderText { get; set; }

    public string  InputValue { get; set; }

    public Keyboard Keyboard { get; set; }

    public string Id { get; set; }

    public byte[] ImageData { get; set; }

    public List<string> Items { get; set; }

    public string ButtonText { get; set; }

    public string ButtonImageSourceUnchecked { get; set; }

    public string ButtonImageSourceChecked { get; set; }

    public double Height { get; set; }

    public bool Required { get; set; }

    public Entry Entry { get; set; }

    public DatePicker DatePicker { get; set; }

    public Editor Editor { get; set; }

    public Label Label { get; set; }

    public Image CheckButton { get; set; }

    public Button SelectButton { get; set; }

    public Button Button { get; set; }

    public Button SendButton { get; set; }

    public Button AddImageButton { get; set; }

    public Picker Picker { get; set; }

    public Image ImageView { get; set; }

    public string Style { get; set; }

    public string StyleButton { get; set; }

    public int FontSize { get; set; }

    public Dictionary<string, InputDataList> SavedData { get; set; }

    public Image SelectButton1 { get; set; }

    public Image SelectButton2 { get; set; }

    public Image SelectButton3 { get; set; }

    public bool IsVisible { get; set; }

    public MultiSectionFormPage MultiSectionFormPage { get; set; }

    public FormElement()
    {
      Items = new List<string>();
      // A new GUID per instance, so two elements with the same title still get distinct ids.
      Id = Guid.NewGuid().ToString();
    }

    public FormElement(FormElementType elementtype, string title, string placeholder, View view)
    {
      Items = new List<string>();
      ElementType = elementtype;
      Id = Guid.NewGuid().ToString();
      PlaceholderText = placeholder;
      Title = title;
      View = view;
    }

    public FormElement(FormElementType elementtype, string placeholder, string inputval, List<string> items, View view)
    {
      Items = new List<string>();
      ElementType = elementtype;
      Id = Guid.NewGuid().ToString();
      PlaceholderText = placeholder;
      InputValue = inputval;
      // The caller's list replaces the one created above, so Items is exactly what was passed,
      // including null.
      Items = items;
      View = view;
    }
  }
}
