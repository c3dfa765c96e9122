/*
 * Sets the section's content template and ties the top and bottom bars to the scroll position. The
 * bar settings are resolved once, and each scroll event passes the current offset, the model and
 * those settings to NavScrollLogic.
 */
using System;



using Velrivel.Views.Objects;
using Velrivel.Views.Logic;

using Microsoft.Maui.Controls;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views
{
    public partial class WebViewDetailPage1_4 : Detail.Base.WebViewDetailBasePage1
    {
        public WebViewDetailPage1_4(ContentItem contentItem, AppSection section) : base(contentItem, section)
        {
            InitializeComponent();


            this.contentView.DataTemplate = TemplateFactory.GetDetailTemplate(section, Resources);

            BorderLogic();
        }

        private void BorderLogic()
        {

            var controlTemplateSettings = ControlTemplateFactory.Get(true, false);


            // At the root of the navigation stack, the menu's bar settings are used when present.
            if (Navigation.NavigationStack.Count < 2) // Menu
            {
                if (MenuFactory.CurrentMenuSettings != null && MenuFactory.CurrentMenuSettings.ControlTemplateSettings != null)
                    controlTemplateSettings = MenuFactory.CurrentMenuSettings.ControlTemplateSettings;
            }

            scrollView.Scrolled += (s, e) =>
            {
                NavScrollLogic.SetScrollLogic((float)e.ScrollY, Model, controlTemplateSettings);
            };
        }
    }
}
