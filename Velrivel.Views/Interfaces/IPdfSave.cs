/*
 * Contract that saves a PdfSharpCore document under a file name and returns a string.
 */
using PdfSharpCore.Pdf;

namespace Velrivel.Views.Interfaces
{
  public interface IPdfSave
  {
    string Save(PdfDocument doc, string fileName);
  }
}
