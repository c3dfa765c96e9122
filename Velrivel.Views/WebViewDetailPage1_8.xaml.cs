/*
 * Displays a content item with two SkiaSharp gradient overlays drawn from the model's Color3 and a
 * top bar that reacts to scrolling. The constructor builds the XAML tree, then BorderLogic picks
 * the bar settings, copies height and margin into Model and connects the scroll view's Scrolled
 * event to NavScrollLogic. The two paint handlers fill their canvases with the same color, one
 * fading toward the top and the other toward the bottom.
 */
using Velrivel.Views.Logic;
using MobileCMS_DTO.Objects;
using SkiaSharp;
using SkiaSharp.Views.Maui;

namespace Velrivel.Views
{
    public partial class WebViewDetailPage1_8 : Detail.Base.WebViewDetailBasePage1
    {
        public WebViewDetailPage1_8(Objects.ContentItem contentItem, AppSection section) : base(contentItem, section)
        {
            InitializeComponent();
            
            // BorderLogic uses the named scrollView created by InitializeComponent, so it has to
            // run after it.
            BorderLogic();
        }

        /// <summary>
        /// Fills the whole canvas with a vertical gradient that runs from the bottom edge (y =
        /// Height) to the top (y = 0), so Color3 at its own alpha sits at the bottom and fades to
        /// clear at the top.
        /// </summary>
        private void OnCanvasViewPaintSurface(object sender, SKPaintSurfaceEventArgs args)
        {
            SKImageInfo info = args.Info;
            SKCanvas canvas = args.Surface.Canvas;

            canvas.Clear();

            using (SKPaint paint = new SKPaint())
            {
                // Colores con transparencia
                SKColor colorStart = new SKColor((byte)(Model.Color3.Red * 255), (byte)(Model.Color3.Green * 255), (byte)(Model.Color3.Blue * 255), (byte)(Model.Color3.Alpha * 255)); // Color3 opaco
                // Color3 channels are scaled from 0–1 to bytes and truncated, so Red 0.5 gives
                // 127; the end color keeps the same RGB but its alpha is always 0.
                SKColor colorEnd = new SKColor((byte)(Model.Color3.Red * 255), (byte)(Model.Color3.Green * 255), (byte)(Model.Color3.Blue * 255), (byte)(Model.Color3.Alpha * 0)); // Color3 transparente

                // Gradiente vertical
                paint.Shader = SKShader.CreateLinearGradient(
                    new SKPoint(info.Width / 2, info.Height), 
                    new SKPoint(info.Width / 2, 0), 
                    new SKColor[] { colorStart, colorEnd },
                    new float[] { 0, 1 },
                    SKShaderTileMode.Clamp);

                canvas.DrawPaint(paint);
            }
        }

        /// <summary>
        /// Same gradient with the color stops swapped, so the bottom edge is fully transparent and
        /// the top carries Color3 at its alpha.
        /// </summary>
        private void OnCanvasViewBottomPaintSurface(object sender, SKPaintSurfaceEventArgs args)
        {
            SKImageInfo info = args.Info;
            SKCanvas canvas = args.Surface.Canvas;

            canvas.Clear();

            using (SKPaint paint = new SKPaint())
            {
                // Colores con transparencia
                SKColor colorStart = new SKColor((byte)(Model.Color3.Red * 255), (byte)(Model.Color3.Green * 255), (byte)(Model.Color3.Blue * 255), (byte)(Model.Color3.Alpha * 255)); // Color3 opaco
                SKColor colorEnd = new SKColor((byte)(Model.Color3.Red * 255), (byte)(Model.Color3.Green * 255), (byte)(Model.Color3.Blue * 255), (byte)(Model.Color3.Alpha * 0)); // Color3 transparente

                // Gradiente vertical
                paint.Shader = SKShader.CreateLinearGradient(
                    new SKPoint(info.Width / 2, info.Height),
                    new SKPoint(info.Width / 2, 0),
                    new SKColor[] { colorEnd, colorStart },
                    new float[] { 0, 1 },
                    SKShaderTileMode.Clamp);

                canvas.DrawPaint(paint);
            }
        }

        /// <summary>
        /// Chooses the bar settings once: the default template settings, replaced by the current
        /// menu's when the navigation stack holds fewer than two pages and those settings exist.
        /// </summary>
        void BorderLogic()
        {
            var menuSettings = ControlTemplateFactory.Get(true, false);
            if (this.Navigation.NavigationStack.Count < 2)
            {
                if (MenuFactory.CurrentMenuSettings != null && MenuFactory.CurrentMenuSettings.ControlTemplateSettings != null)
                {
                    var controlTemplateFactory = MenuFactory.CurrentMenuSettings.ControlTemplateSettings;
                    menuSettings = controlTemplateFactory;
                }
            }

            if (Model != null)
            {
                Model.TopBarHeight = menuSettings.MaxHeight;
                Model.BarMargin = menuSettings.BarMargin;
            }
            
            // The handler captures menuSettings as chosen above, while Model is read again on each
            // scroll event.
            scrollView.Scrolled += (sender, e) =>
            {
                NavScrollLogic.SetScrollLogic((float)e.ScrollY, Model, menuSettings);
            };

        }


    }
}
