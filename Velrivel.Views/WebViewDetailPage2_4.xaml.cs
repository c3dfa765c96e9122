/*
 * Builds a detail page from the section's detail template, applies the top bar state for offset
 * zero, and then fades the content in. BorderLogic hooks a SkiaSharp overlay whose height both
 * pulls the content up and enlarges the scroll view. It also hooks a Scrolled handler that zooms
 * the header image on pull-down and passes each offset to NavScrollLogic. The top bar settings are
 * picked once when BorderLogic runs: the menu's settings for a section's root page, otherwise the
 * ControlTemplateFactory default.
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
    public partial class WebViewDetailPage2_4 : WebViewDetailBasePage2
    {
        public WebViewDetailPage2_4(Objects.ContentItem contentItem, AppSection section) : base(contentItem, section)
        {
            InitializeComponent();

            contentView.DataTemplate = TemplateFactory.GetDetailTemplate(section, Resources);

            BorderLogic();

            Init();
        }

        void Init()
        {
            // FadeTo is not awaited, so the constructor returns while the 1000 ms fade runs.
            stackContent.FadeTo(1, 1000, Easing.CubicInOut);
        }

        private void BorderLogic()
        {
            var originalImageHeight = 0;
            var originalImageWidth = 0;

            double baseScrollHeight = -1;
            skiaCanvas.PaintSurface += (sender, e) => {
                var heightOverlay = 0f;
                heightOverlay = Graphics.ContentImageOverlay.DrawOverlay(e.Surface, e.Info, Section);
                if (heightOverlay == 0)
                    skiaCanvas.IsVisible = false;

                // Negative top padding lifts the content by the overlay height into the overlay's
                // area, while the scroll view gains that same height.
                stackContent.Padding = new Thickness(0, -heightOverlay, 0, 0);
                if (baseScrollHeight < 0)
                    baseScrollHeight = scrollView.Height;
                scrollView.HeightRequest = baseScrollHeight + heightOverlay;
            };

            var topBarSettings = Logic.ControlTemplateFactory.Get(true, false);
            if (Navigation.NavigationStack.Count < 2)
            {
                //If this is the base page for section, get the topbarsetttings from the menu settings
                if (Logic.MenuFactory.CurrentMenuSettings != null && Logic.MenuFactory.CurrentMenuSettings.ControlTemplateSettings != null)
                {
                    topBarSettings = Logic.MenuFactory.CurrentMenuSettings.ControlTemplateSettings;
                }
            }

            if(Model != null)
            {
                Model.TopBarHeight = topBarSettings.MaxHeight;
                // A MaxHeight below 1 falls back to MinHeight. For example, MaxHeight 0 and
                // MinHeight 60 give a bar height of 60.
                if (topBarSettings.MaxHeight < 1)
                    Model.TopBarHeight = topBarSettings.MinHeight;
                Model.BarMargin = topBarSettings.BarMargin;
            }

            // This sets the top bar to its unscrolled state before any scroll happens.
            Logic.NavScrollLogic.SetScrollLogic(0, Model, topBarSettings);

            scrollView.Scrolled += (sender, e) => {
                // Size is read on the first scroll, after layout, so zooming grows from the
                // laid-out size and the captured values never change afterwards.
                if (originalImageHeight == 0)
                     originalImageHeight = (int)Image.Height;
                 if (originalImageWidth == 0)
                     originalImageWidth = (int)Image.Width;

                // Pulling down 40 on a 250 by 300 image requests 290 by 340.
                if (e.ScrollY < 0)
                {
                    Image.Aspect = Aspect.AspectFill;
                    Image.HeightRequest = originalImageHeight - e.ScrollY;
                    Image.WidthRequest = originalImageWidth - e.ScrollY;
                }
                else
                {
                    Image.Aspect = Aspect.AspectFill;
                    if (Image.HeightRequest > originalImageHeight)
                    {
                        Image.HeightRequest = originalImageHeight;
                        Image.WidthRequest = originalImageWidth;
                    }
                }
                 
                 Logic.NavScrollLogic.SetScrollLogic((float)e.ScrollY, Model, topBarSettings);
             };
        }
    }
}
