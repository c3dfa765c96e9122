/*
 * Hooks the page's scroll view so each vertical offset goes to NavScrollLogic, together with the
 * model and the template settings picked at construction.
 */
using Velrivel.Views.Detail.Base;
using Velrivel.Views.Logic;
using Velrivel.Views.Objects;
using MobileCMS_DTO.Objects;

using Velrivel.Views.Controls;

namespace Velrivel.Views;

public partial class WebViewDetailPage1_13 : WebViewDetailBasePage1
{
    public WebViewDetailPage1_13(ContentItem contentItem, AppSection section) : base(contentItem, section)
    {
        InitializeComponent();
        // Runs after InitializeComponent, which creates scrollView.
        BorderLogic();
    }

    void BorderLogic()
    {
        ControlTemplateSettings settings = ControlTemplateFactory.Get(true, false);
        // With fewer than two pages on the stack, the current menu's settings replace the default
        // when present.
        if (Navigation.NavigationStack.Count < 2
            && MenuFactory.CurrentMenuSettings != null
            && MenuFactory.CurrentMenuSettings.ControlTemplateSettings != null)
            settings = MenuFactory.CurrentMenuSettings.ControlTemplateSettings;

        scrollView.Scrolled += (sender, e) =>
        {
            NavScrollLogic.SetScrollLogic((float)e.ScrollY, Model, settings);
        };
    }


}
