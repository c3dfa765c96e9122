/*
 * Detail page that shows a content item through a template chosen for its section and ties navbar
 * behaviour to scrolling. After the layout loads, BorderLogic chooses navbar settings and hooks
 * the scroll view so that each scroll passes its vertical offset to NavScrollLogic.
 */
using Velrivel.AppLogic.Base;

using Velrivel.Core.PCL;

using MobileCMS_DTO.Objects;

using Velrivel.Views.Controls;

using Velrivel.Views.Detail.Base;

using Velrivel.Views.Logic;

using Velrivel.Views.Models.Content;

using System.Linq;

using System;

using Microsoft.Maui.Controls;







namespace Velrivel.Views

{
    public partial class WebViewDetailPage1_1 : WebViewDetailBasePage1

    {

        public WebViewDetailPage1_1(Objects.ContentItem contentItem, AppSection section) : base(contentItem, section)

        {

            InitializeComponent();

            contentView.DataTemplate = TemplateFactory.GetDetailTemplate(section, Resources);



            BorderLogic();

        }

        void BorderLogic()

        {

            var navbarSettings = ControlTemplateFactory.Get(true, false);



            // The stack is checked only once, from the constructor. If it holds fewer than two
            // pages, the current menu's navbar settings replace the defaults when they exist, and
            // that choice stays fixed for the page's lifetime.
            if (base.Navigation.NavigationStack.Count < 2)

            {

                if (MenuFactory.CurrentMenuSettings != null && MenuFactory.CurrentMenuSettings.ControlTemplateSettings != null)

                    navbarSettings = MenuFactory.CurrentMenuSettings.ControlTemplateSettings;

            }

            scrollView.Scrolled += (sender, e) => {



                // ScrollY is cast to float, and the captured navbarSettings are reused for every
                // scroll event.
                NavScrollLogic.SetScrollLogic((float)e.ScrollY, base.Model, navbarSettings);



            };

        }

    }

}
