/*
 * Builds a form element that holds one styled send button in a padded stack and exposes it through
 * the inherited SendButton property.
 */
using System;
using Microsoft.Maui.Controls;

namespace Velrivel.Forms
{
  public class SendButtonElement : FormElement
  {
    private Button sendButton;

    private bool TaskCompleted;

    public SendButtonElement(string buttonText, string style)
    {
      ElementType = FormElementType.SendButton;
      ButtonText = buttonText;
      Style = style;
      View = GetContentView();
      // Assigned after GetContentView, because the button field is null until that call creates
      // it.
      SendButton = sendButton;
    }

    public StackLayout GetContentView()
    {
      StackLayout stackLayout = new StackLayout();
      stackLayout.HorizontalOptions = LayoutOptions.FillAndExpand;
      stackLayout.Padding = new Thickness(5, 0, 5, ElementSpace);

      sendButton = new Button();
      sendButton.Text = ButtonText;
      // The Style string is used as a resource key, so it must name a Style in the application's
      // resources.
      sendButton.Style = (Style)(Application.Current.Resources[Style]);
      sendButton.Clicked += OnSendButtonClicked;
     
      stackLayout.Children.Add(sendButton);

      return stackLayout;
    }

    public void OnSendButtonClicked(object sender, EventArgs e)
    {

    }

  }
}
