/*
 * Combines a Skia overlay, a header image that stretches on overscroll, and scroll-driven bars on
 * one detail page. The paint handler grows the scroll view by the overlay's drawn height on top of
 * the first height it measures. The scroll handler records the image size on the first event,
 * stretches or restores the image depending on the sign of the offset, and then passes the offset
 * and the chosen bar settings to NavScrollLogic.
 */
using System;



using Velrivel.Core;
using Velrivel.Views.Logic;
using Velrivel.Views.Graphics;

using Microsoft.Maui.Controls;
using SkiaSharp.Views.Forms;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views
{
    public partial class WebViewDetailPage2_2 : Detail.Base.WebViewDetailBasePage2
    {
        public WebViewDetailPage2_2(Objects.ContentItem contentItem, AppSection section) : base(contentItem, section)
        {
            InitializeComponent();

            this.contentView.DataTemplate = TemplateFactory.GetDetailTemplate(section, Resources);

            BorderLogic();
        }

        private void BorderLogic()
        {

            int originalImageHeight = 0;
            int originalImageWidth = 0;

            // -1 means the base height has not been measured yet.
            double baseScrollHeight = -1;
            skiaCanvas.PaintSurface += (sender, e) => {
                // An overlay height of 0 means nothing was drawn, so the canvas is hidden.
                float height = ContentImageOverlay.DrawOverlay(e.Surface, e.Info, Section);

                if (height == 0)
                    skiaCanvas.IsVisible = false;

                // Keeping the first height means each repaint adds the overlay to the same base
                // and doesn't grow the view again. For example, 500 plus 60 gives 580 every time.
                if (baseScrollHeight < 0)
                    baseScrollHeight = scrollView.Height;
                scrollView.HeightRequest = baseScrollHeight + height;


            };

            var controlTemplateSettings = ControlTemplateFactory.Get(true, false);


            // At the root of the navigation stack, the menu's bar settings override the defaults
            // when present.
            if (Navigation.NavigationStack.Count < 2) // Menu
            {
                if (MenuFactory.CurrentMenuSettings != null && MenuFactory.CurrentMenuSettings.ControlTemplateSettings != null)
                    controlTemplateSettings = MenuFactory.CurrentMenuSettings.ControlTemplateSettings;
            }
            if (Model != null)
            {
                Model.TopBarHeight = controlTemplateSettings.MaxHeight;
                Model.BarMargin = controlTemplateSettings.BarMargin;
            }



            scrollView.Scrolled += (s, e) =>
            {


                // TopBar & BottomBar Offset when scrolled
                if (originalImageHeight == 0)
                    originalImageHeight = (int)Image.Height;
                if (originalImageWidth == 0)
                    originalImageWidth = (int)Image.Width;


                // A pull past the top widens and heightens the image by the overscroll. For
                // example, 300 by 200 with ScrollY -25 becomes 325 by 225, filled with AspectFill.
                if (e.ScrollY < 0)
                {
                    Image.Aspect = Aspect.AspectFill;
                    Image.HeightRequest = originalImageHeight - e.ScrollY;
                    Image.WidthRequest = originalImageWidth - e.ScrollY;
                }
                else
                {
                    Image.Aspect = Aspect.AspectFit;
                    // Both dimensions go back to the recorded size once the offset is no longer
                    // negative.
                    if (Image.HeightRequest > originalImageHeight)
                    {
                        Image.HeightRequest = originalImageHeight;
                        Image.WidthRequest = originalImageWidth;
                    }
                }

                NavScrollLogic.SetScrollLogic((float)e.ScrollY, Model, controlTemplateSettings);
            };
        }
    }
}
