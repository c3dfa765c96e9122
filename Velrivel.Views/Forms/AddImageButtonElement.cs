/*
 * Builds a form element that holds one styled button inside a padded, horizontally filling stack,
 * and exposes that button through the inherited AddImageButton property.
 */
using System;
using Microsoft.Maui.Controls;

namespace Velrivel.Forms
{
  public class AddImageButtonElement : FormElement
  {
    private Button addImageButton;

    private bool TaskCompleted;

    public AddImageButtonElement(string buttonText, string style)
    {
      ElementType = FormElementType.AddImageButton;
      ButtonText = buttonText;
      Style = style;
      View = GetContentView();
      // This is copied only after GetContentView, because the button field stays null until that
      // call creates it; ButtonText and Style must already be set, since the view reads both.
      AddImageButton = addImageButton;
    }

    public StackLayout GetContentView()
    {
      StackLayout stackLayout = new StackLayout();
      stackLayout.HorizontalOptions = LayoutOptions.FillAndExpand;
      stackLayout.Padding = new Thickness(5, 0, 5, ElementSpace);

      addImageButton = new Button();
      addImageButton.Text = ButtonText;
      addImageButton.Style = (Style)(Application.Current.Resources[Style]);
      addImageButton.Clicked += OnButtonClicked;
     
      stackLayout.Children.Add(addImageButton);

      return stackLayout;
    }

    public void OnButtonClicked(object sender, EventArgs e)
    {

    }

  }
}
