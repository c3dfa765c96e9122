/*
 * Builds a labeled switch row whose InputValue is "Ja" while the switch is on and null while it is
 * off.
 */
using Velrivel.Forms;
using Microsoft.Maui.Controls;

namespace Velrivel.Forms
{
  public class ReqSwitchElement : FormElement
  {
    private Label label;
    /// <summary>
    /// This is created at declaration, so it already exists when GetContentView wires its Toggled
    /// handler.
    /// </summary>
    CSwitch switchEl = new CSwitch();

    public ReqSwitchElement(string title, string style, bool required)
    {
      this.ElementType = FormElementType.ReqSwitch;
      this.Title = title;
      this.Style = style;
      this.Required = required;
      this.View = GetContentView();
      // This is copied only after GetContentView, since the label field is null until that call
      // creates it.
      this.Label = label;
    }

    public StackLayout GetContentView()
    {
      var stackLayout = new StackLayout();
      stackLayout.HorizontalOptions = LayoutOptions.FillAndExpand;
      stackLayout.Orientation = StackOrientation.Horizontal;
      stackLayout.Padding = new Thickness(5, 0, 5, ElementSpace);

      label = new Label();
      label.Text = this.Title;
      label.HorizontalOptions = LayoutOptions.FillAndExpand;
      label.Style = (Style)(Application.Current.Resources[Style]);
      label.VerticalOptions = LayoutOptions.Center;


      switchEl.HorizontalOptions = LayoutOptions.EndAndExpand;
      switchEl.Toggled += SwitchToggled;

      stackLayout.Children.Add(label);
      stackLayout.Children.Add(switchEl);

      // Resets the value each time the view is built, so a fresh view reports no answer until the
      // switch is toggled.
      this.InputValue = null;

      return stackLayout;
    }

    public void SwitchToggled(object sender, ToggledEventArgs e)
    {
      if (switchEl.IsToggled)
      {
        this.InputValue = "Ja";
      }
      else
      {
        this.InputValue = null;
      }
    }
  }
}
