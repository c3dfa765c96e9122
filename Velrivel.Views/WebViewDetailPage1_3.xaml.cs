/*
 * Builds a detail page with a Skia overlay drawn over its content and bars driven by the scroll
 * position. The paint handler sizes the scroll view from the overlay's drawn height. The bar
 * settings chosen in BorderLogic go into the model's bar height and margin, and into every scroll
 * update.
 */
using System;



using Microsoft.Maui.Controls;
using SkiaSharp.Views.Forms;
using Velrivel.Views.Logic;
using Velrivel.Views.Graphics;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views
{
    public partial class WebViewDetailPage1_3 : Detail.Base.WebViewDetailBasePage1
    {



        public WebViewDetailPage1_3(Objects.ContentItem contentItem, AppSection section) : base(contentItem, section)
        {
            InitializeComponent();

            this.contentView.DataTemplate = TemplateFactory.GetDetailTemplate(section, Resources);

            BorderLogic();
        }

        private void BorderLogic()
        {
            double baseScrollHeight = -1;
            // DrawOverlay returns the height it used. A result of 0 hides the canvas.
            skiaCanvas.PaintSurface += (sender, e) => {

                float height = ContentImageOverlay.DrawOverlay(e.Surface, e.Info, Section);

                if (height == 0)
                    skiaCanvas.IsVisible = false;

                // The first measured height is kept as the base, so repeated paints don't add up.
                // For example, base 500 and overlay 80 give 580 on every paint.
                if (baseScrollHeight < 0)
                    baseScrollHeight = scrollView.Height;
                scrollView.HeightRequest = baseScrollHeight + height;
            };




            var controlTemplateSettings = ControlTemplateFactory.Get(true, false);


            if (Navigation.NavigationStack.Count < 2) // Menu
            {
                if (MenuFactory.CurrentMenuSettings != null && MenuFactory.CurrentMenuSettings.ControlTemplateSettings != null)
                    controlTemplateSettings = MenuFactory.CurrentMenuSettings.ControlTemplateSettings;
            }

            // The bar height and margin are copied into the model only when a model exists.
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
