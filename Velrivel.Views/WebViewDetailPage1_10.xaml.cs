using Velrivel.Views.Controls;
using Velrivel.Views.Detail.Base;
using Velrivel.Views.Logic;
using Velrivel.Views.Objects;
using Maui.MaterialFrame;
using MobileCMS_DTO.Objects;
using SkiaSharp;
using SkiaSharp.Views.Maui;
using System.Text.Encodings.Web;
using System.Text.Unicode;

namespace Velrivel.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class WebViewDetailPage1_10 : WebViewDetailBasePage1
{
    /// <summary>
    /// Initializes a new instance of the <see cref="WebViewDetailPage1_10"/> class.
    /// </summary>
    /// <param name="contentItem">The content item.</param>
    /// <param name="section">The section.</param>
    public WebViewDetailPage1_10(ContentItem contentItem, AppSection section)
        : base(contentItem, section)
    {
        InitializeComponent();
        // This must follow InitializeComponent, since BorderLogic subscribes to scrollView, which
        // exists only after the XAML loads.
        this.BorderLogic();
    }

    /// <summary>
    /// Handles the OnCanvasViewPaintSurface event of the CanvasView control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="args">The <see cref="SKPaintSurfaceEventArgs"/> instance containing the event data.</param>
    void OnCanvasViewPaintSurface(object sender, SKPaintSurfaceEventArgs args)
    {
        SKImageInfo info = args.Info;
        SKCanvas canvas = args.Surface.Canvas;

        // The surface can still hold the previous frame, so it is cleared before the gradient is
        // painted.
        canvas.Clear();

        using (SKPaint paint = new SKPaint())
        {
            // Define the colors
            SKColor color1 = new SKColor((byte)(Model.Color3.Red * 255), (byte)(Model.Color3.Green * 255), (byte)(Model.Color3.Blue * 255), (byte)(Model.Color3.Alpha * 255));
            // Alpha times zero makes the top end fully transparent while keeping the same RGB, so
            // the fade does not drift through another hue. Color3 parts run from 0 to 1, so 0.5
            // scales to 127.
            SKColor color2 = new SKColor((byte)(Model.Color3.Red * 255), (byte)(Model.Color3.Green * 255), (byte)(Model.Color3.Blue * 255), (byte)(Model.Color3.Alpha * 0));

            // Create the gradient from the bottom to the top
            paint.Shader = SKShader.CreateLinearGradient(
                new SKPoint(info.Width / 2, info.Height), // Start point at the bottom center
                new SKPoint(info.Width / 2, 0), // End point at the top center
                new SKColor[] { color1, color2 }, // Gradient colors
                new float[] { 0, 1 }, // Gradient positions
                SKShaderTileMode.Repeat); // Tile mode

            // DrawPaint fills the whole canvas, so the gradient spans the full view height.
            canvas.DrawPaint(paint);
        }
    }

    /// <summary>
    /// Method to change the color logic
    /// </summary>
    private void BorderLogic()
    {
        var controlTemplateSettings = ControlTemplateFactory.Get(true, false);
        var stackCount = this.Navigation.NavigationStack.Count;
        // Menu settings replace the default only when this page is the root of the stack (fewer
        // than two pages); pushed pages keep the settings from ControlTemplateFactory.
        if (stackCount < 2 && MenuFactory.CurrentMenuSettings is not null && MenuFactory.CurrentMenuSettings.ControlTemplateSettings is not null)
        {
            controlTemplateSettings = MenuFactory.CurrentMenuSettings.ControlTemplateSettings;
        }

        if (this.Model is not null)
        {
            this.Model.TopBarHeight = controlTemplateSettings.MaxHeight;
            this.Model.BarMargin = controlTemplateSettings.BarMargin;
        }

        // The settings chosen above are captured here, so later menu changes do not reach this
        // page's scroll behaviour.
        scrollView.Scrolled += (sender, e) =>
        {
            NavScrollLogic.SetScrollLogic((float)e.ScrollY, this.Model, controlTemplateSettings);
        };
    }
}
