/*
 * Paints a vertical colour fade on a Skia canvas, made from the model's third colour, and links
 * the bars to scrolling. The paint handler redraws the whole canvas each time. BorderLogic seeds
 * the model's bar height and margin from the chosen settings and then passes each scroll offset to
 * NavScrollLogic.
 */
using System;



using SkiaSharp;
using SkiaSharp.Views.Forms;
using Microsoft.Maui.Controls;
using Velrivel.Views.Objects;
using Velrivel.Views.Logic;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views
{
    public partial class WebViewDetailPage1_5 : Detail.Base.WebViewDetailBasePage1
    {
        public WebViewDetailPage1_5(ContentItem contentItem, AppSection section) : base(contentItem, section)
        {
            InitializeComponent();
            BorderLogic();
        }

        void OnCanvasViewPaintSurface(object sender, SKPaintSurfaceEventArgs args)
        {

            System.Diagnostics.Debug.WriteLine("woop");
            var info = args.Info;
            SKSurface surface = args.Surface;
            var canvas = surface.Canvas;

            // The canvas is cleared first, so each repaint starts from an empty surface.
            canvas.Clear();
            System.Diagnostics.Debug.WriteLine("boop");
            using (var paint = new SKPaint())
            {
              
                // Colour components from 0 to 1 are scaled to bytes, and the cast truncates: Red
                // 0.5 becomes 127. The second colour has alpha 0, so it is fully transparent.
                SKColor color = new SKColor((byte)(Model.Color3.Red * 255), (byte)(Model.Color3.Green * 255), (byte)(Model.Color3.Blue * 255), (byte)(Model.Color3.Alpha * 255));
                SKColor color2 = new SKColor((byte)(Model.Color3.Red * 255), (byte)(Model.Color3.Green * 255), (byte)(Model.Color3.Blue * 255), (byte)(Model.Color3.Alpha * 0));


                // The gradient runs from the bottom edge, which gets the opaque colour, to the top
                // edge, which is transparent. It spans the full height, so the Repeat mode never
                // shows inside the canvas.
                paint.Shader = SKShader.CreateLinearGradient(
                   new SKPoint(info.Width / 2, info.Height),
                   new SKPoint(info.Width / 2, 0),                 
                   new[] { color, color2 },
                   new float[] { 0, 1 },
                   SKShaderTileMode.Repeat);


                // DrawPaint fills the entire canvas with the gradient shader.
                canvas.DrawPaint(paint);
                System.Diagnostics.Debug.WriteLine("beep");
            }
        }

        private void BorderLogic()
        {
            var controlTemplateSettings = ControlTemplateFactory.Get(true, false);

            if (Navigation.NavigationStack.Count < 2) // Menu
            {
                if (MenuFactory.CurrentMenuSettings != null && MenuFactory.CurrentMenuSettings.ControlTemplateSettings != null)
                    controlTemplateSettings = MenuFactory.CurrentMenuSettings.ControlTemplateSettings;
            }

            // The bar height and margin are copied into the model only when one exists.
            if (Model != null)
            {
                Model.TopBarHeight = controlTemplateSettings.MaxHeight;
                Model.BarMargin = controlTemplateSettings.BarMargin;
            }

            scrollView.Scrolled += (s, e) =>
            {
                NavScrollLogic.SetScrollLogic((float)e.ScrollY, Model, controlTemplateSettings);
            };
        }


    }
}
