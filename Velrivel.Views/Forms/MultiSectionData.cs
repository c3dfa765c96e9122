namespace Velrivel.Forms
{
  /// <summary>
  /// One entered value of a multi-section form, as the overview shows it: Data is the text, or the image bytes of an image element.
  /// </summary>
  public class MultiSectionData
  {
    public string Title { get; set; }

    public int ElementType { get; set; }

    public object Data { get; set; }
  }

  /// <summary>
  /// The saved input of one form element.
  /// </summary>
  public class InputDataList
  {
  }
}
