/*
 * Builds a detail page whose header image stretches when the content is pulled down past its top,
 * and whose bars follow the scroll position. BorderLogic picks the bar settings once, and the
 * scroll handler passes them to NavScrollLogic on every event along with the image size it
 * records.
 */
using System;
using Velrivel.Views.Logic;


using Velrivel.Views.Objects;
using Microsoft.Maui.Controls;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views
{
    public partial class WebViewDetailPage1_2 : Detail.Base.WebViewDetailBasePage1
    {
        public WebViewDetailPage1_2(Objects.ContentItem contentItem, AppSection section) : base(contentItem, section)
        {
            InitializeComponent();
            this.BindingContext = _model;
            this.contentView.DataTemplate = TemplateFactory.GetDetailTemplate(section, Resources);
            BorderLogic();
            Init();
        }

        void Init()
        {
            // Not awaited, so the constructor returns while the one-second fade runs.
            stackContent.FadeTo(1, 1000, Easing.CubicInOut);
        }

        private void BorderLogic()
        {
            int originalImageHeight = 0;
            int originalImageWidth = 0;

            var controlTemplateSettings = ControlTemplateFactory.Get(true, false);


            // At the root of the navigation stack, the menu's bar settings replace the default
            // ones if they exist.
            if (Navigation.NavigationStack.Count < 2) // Menu
            {
                if (MenuFactory.CurrentMenuSettings != null && MenuFactory.CurrentMenuSettings.ControlTemplateSettings != null)
                    controlTemplateSettings = MenuFactory.CurrentMenuSettings.ControlTemplateSettings;
            }


            // The image size is read on the first scroll, after layout has sized it, and the
            // closure keeps it for later events.
            scrollView.Scrolled += (s, e) =>
            {
                

                // TopBar & BottomBar Offset when scrolled
                if (originalImageHeight == 0)
                    originalImageHeight = (int)Image.Height;
                if (originalImageWidth == 0)
                    originalImageWidth = (int)Image.Width;
                
                    
                // A negative ScrollY is an overscroll at the top. For example, height 200 with
                // ScrollY -30 gives HeightRequest 230, and AspectFill keeps the larger box
                // covered.
                if (e.ScrollY < 0)
                {
                    Image.Aspect = Aspect.AspectFill;
                    Image.HeightRequest = originalImageHeight - e.ScrollY;
                    Image.WidthRequest = originalImageWidth - e.ScrollY;
                }
                else
                {

                    Image.Aspect = Aspect.AspectFit;
                    // Back at or below the top, any leftover stretch is undone by restoring the
                    // recorded size.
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
