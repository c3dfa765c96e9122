using Velrivel.AppLogic.APIService.Json;
using Velrivel.AppLogic.Managers;
using Velrivel.AppLogic.Pages.Content;
using Velrivel.AppLogic.Pages.Extentions;
using Velrivel.AppLogic.Pages.Parts.PopupBases;
using Velrivel.Views.Logic.Converter;
using Velrivel.Views.Logic.Pages.Extentions;
using Microsoft.Maui.Controls.Shapes;
using PdfSharpCore.Pdf.Content.Objects;
using Color = Microsoft.Maui.Graphics.Color;


namespace Velrivel.Views.Pages.Extentions.PopupViews;


public partial class AdditionalQuestionView : ContentView
{
    public AdditionalQuestionView()
    {
        InitializeComponent();
    }
}
