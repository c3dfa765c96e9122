/*
 * Builds a detail page whose content template is chosen from the app section, then feeds every
 * vertical scroll offset, together with one set of control-template settings picked at
 * construction, to the shared navigation scroll logic.
 */
using CommunityToolkit.Maui.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using Velrivel.Views.Controls;
using Velrivel.Views.Detail.Base;
using Velrivel.Views.Logic;
using Velrivel.Views.Objects;
using FFImageLoading.Maui;
using System;
using System.Linq;

namespace Velrivel.Views;

public partial class WebViewDetailPage1_6 : WebViewDetailBasePage1
{
    public WebViewDetailPage1_6(ContentItem contentItem, MobileCMS_DTO.Objects.AppSection section) : base(contentItem, section)
    {
        InitializeComponent();

        contentView.DataTemplate = TemplateFactory.GetDetailTemplate(section, Resources);

        // Must follow InitializeComponent, because BorderLogic subscribes to scrollView's Scrolled
        // event.
        BorderLogic();
    }

    private void BorderLogic()
    {
        var templateSettings = ControlTemplateFactory.Get(true, false);

        // Apply template settings of first menu, if on first level of details
        if (Navigation.NavigationStack.Count < 2 && MenuFactory.CurrentMenuSettings != null && MenuFactory.CurrentMenuSettings.ControlTemplateSettings != null)
        {
            templateSettings = MenuFactory.CurrentMenuSettings.ControlTemplateSettings;
        }

        // The chosen settings are captured once by the lambda and are not re-evaluated on later
        // scrolls.
        scrollView.Scrolled += (sender, e) => NavScrollLogic.SetScrollLogic((float)e.ScrollY, Model, templateSettings);
    }
}
