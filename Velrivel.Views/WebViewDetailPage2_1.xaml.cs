/*
 * Builds a detail page whose header image grows taller when the content is pulled down past its
 * top, with bars that follow the scroll offset. BorderLogic resolves the bar settings, seeds the
 * model, and applies the scroll logic once at offset 0 before any scrolling. The scroll handler
 * then records the image size on the first event and adjusts the height for every later offset.
 */
using System;


using Velrivel.Views.Objects;
using Velrivel.Views.Logic;

using Microsoft.Maui.Controls;
using MobileCMS_DTO.Objects;
namespace Velrivel.Views
{
    public partial class WebViewDetailPage2_1 : Detail.Base.WebViewDetailBasePage2
    {

        public WebViewDetailPage2_1(ContentItem contentItem, AppSection section) : base(contentItem, section)
        {
            InitializeComponent();

            this.contentView.DataTemplate = TemplateFactory.GetDetailTemplate(section, Resources);

            BorderLogic();
        }

        private void BorderLogic()
        {

            int originalImageHeight = 0;
            int originalImageWidth = 0;
            var controlTemplateSettings = ControlTemplateFactory.Get(true, false);


            if (Navigation.NavigationStack.Count < 2) // Menu
            {
                if (MenuFactory.CurrentMenuSettings != null && MenuFactory.CurrentMenuSettings.ControlTemplateSettings != null)
                    controlTemplateSettings = MenuFactory.CurrentMenuSettings.ControlTemplateSettings;
            }
            if (Model  != null)
            {
                Model.TopBarHeight = controlTemplateSettings.MaxHeight; 
                Model.BarMargin = controlTemplateSettings.BarMargin;
            }

            // Applies the bar state for offset 0 right away, so the bars are placed before the
            // first scroll event.
            NavScrollLogic.SetScrollLogic(0, Model, controlTemplateSettings);



            // The image height and width are first read here, once layout has given the image a
            // size.
            scrollView.Scrolled += (s, e) =>
            {


                // TopBar & BottomBar Offset when scrolled
                if (originalImageHeight == 0)
                    originalImageHeight = (int)Image.Height;
                if (originalImageWidth == 0)
                    originalImageWidth = (int)Image.Width;


              // Only the height stretches here, and the aspect is left as it is. For example,
              // height 180 with ScrollY -20 gives 200, and ScrollY 0 gives back exactly 180.
              if (e.ScrollY <= 0)
                {
                    Image.HeightRequest = originalImageHeight - e.ScrollY;
                }
                else
                {

                    Image.Aspect = Aspect.AspectFit;
                    // Any leftover stretch is dropped once the offset is positive again.
                    if (Image.HeightRequest > originalImageHeight)
                        Image.HeightRequest = originalImageHeight;
                }
                NavScrollLogic.SetScrollLogic((float)e.ScrollY, Model, controlTemplateSettings);
            };
        }
    }
}
