/*
 * Describes a form as a titled collection of sections, each holding an ordered list of form
 * elements appended through simple helpers.
 */
using System.Collections.Generic;

namespace Velrivel.Forms
{
  public class FormSection
  {
    public string Title { get; set; }

    public List<FormElement> Elements { get; set; } = new List<FormElement>();

    public void Add(string title, string style = "")
    {
      FormElement fe = new FormElement();
      fe.Title = title;
      // A blank or whitespace style leaves Style null instead of storing an empty key.
      if (!string.IsNullOrWhiteSpace(style)) fe.Style = style;
      Elements.Add(fe);
    }

    public void AddLabel(string title, string style = "TextStyle_Insurance_Standard")
    {
      LabelElement fe = new LabelElement(title, style);
      Elements.Add(fe);
    }
  }

  public class MultiSectionForm
  {

    public MultiSectionForm()
    {
      FormTitle = "";
      FormId = "";
      Sections = new List<FormSection>();
      // New forms start with required-field checking on and with an empty title and id.
      requiredFields = true;
    }

    public List<FormSection> Sections { get; set; }

    public string FormTitle { get; set; }

    public string FormId { get; set; }

    public bool requiredFields { get; set; }
  }
}
