/*
 * Applies ControlTemplateSettings to a page's BaseModel. Init sets the starting bar height, margin
 * and opacity. SetScrollLogic is then called with each vertical scroll offset and moves the bar
 * between MaxHeight and MinHeight, scaling the margin and opacity along the way.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Models;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Logic
{
    public class NavScrollLogic
    {
        public NavScrollLogic()
        {
            
        }

        public static void Init(BaseModel model, ControlTemplateSettings controlTemplateSettings)
        {
            model.BarMargin = controlTemplateSettings.BarMargin;
            // A style without a max height, such as style 0, starts at its min height.
            if(controlTemplateSettings.MaxHeight > 0)
                model.TopBarHeight = controlTemplateSettings.MaxHeight;
            else
                model.TopBarHeight = controlTemplateSettings.MinHeight;
            model.Opacity = controlTemplateSettings.Opacity;

            // A style that fades while shrinking starts fully transparent when the model does not
            // start at max size.
            if (controlTemplateSettings.AnimateOpacityDown && !model.NavbarInitMaxSize)
                model.Opacity = 0;
        }

        public static void SetScrollLogic(float scrollY, BaseModel model, ControlTemplateSettings controlTemplateSettings)
        {
            // Models not flagged to start at max size keep their Init values on every scroll.
            if (!model.NavbarInitMaxSize)
                return;

            // The bar collapses once the scroll passes the height difference, or at once for
            // NeverResize styles. For style 4 with no device margin, 150 - 70 = 80, so it
            // collapses after scrollY 80.
            if ((controlTemplateSettings.MaxHeight > 0 && scrollY > (controlTemplateSettings.MaxHeight - controlTemplateSettings.MinHeight)) || controlTemplateSettings.NeverResize)
            {
                model.TopBarHeight = controlTemplateSettings.MinHeight;
                model.BarMargin = new Thickness(0);
                if (!controlTemplateSettings.AnimateOpacityDown)
                    model.Opacity = controlTemplateSettings.Opacity;

                if (controlTemplateSettings.AnimateOpacityUp)
                    model.Opacity = 1;
            }
            else if (scrollY < 1)
            {
                if(controlTemplateSettings.MaxHeight < controlTemplateSettings.MinHeight)
                    model.TopBarHeight = controlTemplateSettings.MinHeight;
                else
                {
                    model.TopBarHeight = controlTemplateSettings.MaxHeight;
                    model.ContentInsetHeight = controlTemplateSettings.ContentInset;

                    
                    if (controlTemplateSettings.ContentInset == 0 || controlTemplateSettings.HasDefaultNavigationBar)
                        model.ContentInsetHeight = 0;
                }
                
                model.BarMargin = controlTemplateSettings.BarMargin;
                model.Opacity = controlTemplateSettings.Opacity;
            }
            else
            {
                // Worked example for style 4: at scrollY 40 the height is 110, so percentage = 40
                // / 80 = 0.5. The margin becomes 5,10,5,5 and the opacity 0.5 - 0.5 = 0.
                if(controlTemplateSettings.MaxHeight > 0)
                    model.TopBarHeight = controlTemplateSettings.MaxHeight - scrollY;

                var maxHeightFromZero = controlTemplateSettings.MaxHeight - controlTemplateSettings.MinHeight;

                var scrollYFromZero = model.TopBarHeight - controlTemplateSettings.MinHeight;
                var percentage = scrollYFromZero / maxHeightFromZero;

                model.BarMargin = new Thickness()
                {
                    Left = controlTemplateSettings.BarMargin.Left * percentage,
                    Right = controlTemplateSettings.BarMargin.Right * percentage,
                    Top = controlTemplateSettings.BarMargin.Top * percentage,
                    Bottom = controlTemplateSettings.BarMargin.Bottom * percentage
                };

                if (controlTemplateSettings.AnimateOpacityDown)
                {
                    // Opacity runs from 0.5 at full height down to 0, and any percentage below one
                    // half clamps to 0.
                    model.Opacity = percentage - 0.5;

                    if (model.Opacity < 0)
                        model.Opacity = 0;
                }

                if (controlTemplateSettings.AnimateOpacityUp)
                {
                    if (scrollY >= controlTemplateSettings.MinHeight)
                        model.Opacity = 0.8;
                    else
                    {
                        var maxHeight = controlTemplateSettings.MinHeight;
                        // Opacity grows linearly with scroll, with a min height of 80 giving a
                        // step of 0.016, so scrollY 40 gives 0.64. The result is capped at 0.8.
                        var step = maxHeight / 5000;
                        model.Opacity = step * scrollY;
                    }

                    if (model.Opacity > 0.8)
                        model.Opacity = 0.8;

                }
            }
        }
    }
}
