/*
 * Code-behind for a XAML content view whose constructor only loads the markup layout.
 */
using Velrivel.Views.Logic.Converter;
using Microsoft.Maui.Controls.Shapes;
using PdfSharpCore.Pdf.Content.Objects;
using Color = Microsoft.Maui.Graphics.Color;


namespace Velrivel.Views.Pages.Extentions.PopupViews;


public partial class AdditionalQuestionView : ContentView
{
    public AdditionalQuestionView()
    {
        // Named XAML elements stay null until this call builds them.
        InitializeComponent();
    }
}
