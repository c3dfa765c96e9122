using Velrivel.Views.Controls;
using Velrivel.Views.Detail.Base;
using Velrivel.Views.Logic;
using Velrivel.Views.Objects;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;

namespace Velrivel.Views;

public partial class WebViewDetailPage1_15 : WebViewDetailBasePage1
{

#pragma warning disable
    public WebViewDetailPage1_15(ContentItem contentItem, AppSection section)
        : base(contentItem, section)
    {
        InitializeComponent();

        contentView.DataTemplate = TemplateFactory.GetDetailTemplate(section, Resources);

        BorderLogic();
    }

#pragma warning restore


    /// <summary>
    /// Controls the display of the border container, based on the view type
    /// </summary>
    private void BorderLogic()
    {
        // default setting, used when it is a detail page
        var templateSettings = ControlTemplateFactory.Get(true, false);

        // switch the toolbar behavior, if the page is the root page
        if (Navigation.NavigationStack.Count < 2 && MenuFactory.CurrentMenuSettings != null && MenuFactory.CurrentMenuSettings.ControlTemplateSettings != null)
        {
            templateSettings = MenuFactory.CurrentMenuSettings.ControlTemplateSettings;
        }
      

        scrollView.Scrolled += delegate(object? sender, ScrolledEventArgs args)
        {
            NavScrollLogic.SetScrollLogic((float) args.ScrollY,Model, templateSettings);
        };
    }
}
