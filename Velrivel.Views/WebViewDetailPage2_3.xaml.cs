/*
 * Loads the detail data template for the section and then wires two handlers in BorderLogic. When
 * the SkiaSharp canvas paints, it draws the section's overlay through ContentImageOverlay, and the
 * scroll view's height grows by the height that call returns. Each scroll offset zooms the header
 * image on pull-down and goes to NavScrollLogic, using top bar settings chosen once when the page
 * is built.
 */
using Velrivel.Views.Detail.Base;
using FFImageLoading.Forms;
using MobileCMS_DTO.Objects;
using SkiaSharp.Views.Forms;
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views
{
    public partial class WebViewDetailPage2_3 : WebViewDetailBasePage2
    {
        public WebViewDetailPage2_3(Objects.ContentItem contentItem, AppSection section) : base(contentItem, section)
        {
            InitializeComponent();

            contentView.DataTemplate = TemplateFactory.GetDetailTemplate(section, Resources);

            BorderLogic();
        }

        private void BorderLogic()
        {
            // The Scrolled handler captures these and fills them from the image's laid-out size on
            // the first scroll, so a later pull-down grows from that size and not from an already
            // enlarged one.
            var originalImageHeight = 0;
            var originalImageWidth = 0;

            double baseScrollHeight = -1;
            skiaCanvas.PaintSurface += (sender, e) => {
                var heightOverlay = 0f;
                heightOverlay = Graphics.ContentImageOverlay.DrawOverlay(e.Surface, e.Info, Section);
                // A zero overlay height hides the canvas so it takes no space.
                if (heightOverlay == 0)
                    skiaCanvas.IsVisible = false;

                if (baseScrollHeight < 0)
                    baseScrollHeight = scrollView.Height;
                scrollView.HeightRequest = baseScrollHeight + heightOverlay;
            };

            // This default is used when the page was pushed from another page or when the menu has
            // no settings.
            var topBarSettings = Logic.ControlTemplateFactory.Get(true, false);
            if(Navigation.NavigationStack.Count < 2)
            {
                //If this is the base page for section, get the topbarsetttings from the menu settings
                if(Logic.MenuFactory.CurrentMenuSettings != null && Logic.MenuFactory.CurrentMenuSettings.ControlTemplateSettings != null)
                {
                    topBarSettings = Logic.MenuFactory.CurrentMenuSettings.ControlTemplateSettings;
                }
            }

            if(Model != null)
            {
                Model.TopBarHeight = topBarSettings.MaxHeight;
                Model.BarMargin = topBarSettings.BarMargin;
            }

            scrollView.Scrolled += (sender, e) => {
                if (originalImageHeight == 0)
                    originalImageHeight = (int)Image.Height;
                if (originalImageWidth == 0)
                    originalImageWidth = (int)Image.Width;

                // A negative ScrollY is a pull past the top, and the image grows by that distance
                // in both directions. For example, a 200 by 300 image pulled 30 requests 230 by
                // 330, and AspectFill keeps it covering the enlarged area.
                if (e.ScrollY < 0)
                {
                    Image.Aspect = Aspect.AspectFill;
                    Image.HeightRequest = originalImageHeight - e.ScrollY;
                    Image.WidthRequest = originalImageWidth - e.ScrollY;
                }
                else
                {
                    Image.Aspect = Aspect.AspectFit;
                    if (Image.HeightRequest > originalImageHeight)
                    {
                        Image.HeightRequest = originalImageHeight;
                        Image.WidthRequest = originalImageWidth;
                    }
                }

                // Every scroll event, including pull-downs, passes its offset and the chosen
                // settings on so the top bar can follow the scroll position.
                Logic.NavScrollLogic.SetScrollLogic((float)e.ScrollY, Model, topBarSettings);
            };
        }
    }
}
