/*
 * Builds a detail page whose content template is chosen by section, then links its scroll position
 * to navigation styling by passing each vertical offset, the page model and the chosen template
 * settings to NavScrollLogic.
 */
using Velrivel.Views.Logic;
using Velrivel.Views.Objects;
using Velrivel.Views.Controls;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views;

public partial class WebViewDetailPage1_7 : Detail.Base.WebViewDetailBasePage1
{
    public WebViewDetailPage1_7(ContentItem contentItem, AppSection section) : base(contentItem, section)
    {
        InitializeComponent();
        // This runs after InitializeComponent, because contentView only exists once the XAML is
        // loaded.
        contentView.DataTemplate = TemplateFactory.GetDetailTemplate(section, Resources);

        BorderLogic();
    }

    void BorderLogic()
    {
        var settings = ControlTemplateFactory.Get(true);

        // A page with fewer than two entries on the navigation stack uses the current menu's
        // template settings when they exist; otherwise it keeps the default settings.
        if (Navigation.NavigationStack.Count < 2 && MenuFactory.CurrentMenuSettings != null && MenuFactory.CurrentMenuSettings.ControlTemplateSettings != null)
        {
            settings = MenuFactory.CurrentMenuSettings.ControlTemplateSettings;
        }

        // The settings are picked once, when the page is built, and every scroll event reuses
        // them.
        scrollView.Scrolled += (sender, e) => {

            NavScrollLogic
                .SetScrollLogic((float)e.ScrollY, Model, settings);
        };
    }
}
