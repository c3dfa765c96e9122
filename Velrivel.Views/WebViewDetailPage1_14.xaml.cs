/*
 * Builds a content detail page whose scroll view reports each vertical offset to the navigation
 * scroll logic, along with the page model and the chosen template settings.
 */
using AlohaKit.Animations;
using MobileCMS_DTO.Objects;
using Velrivel.Views.Objects;
using Velrivel.Views.Controls;
using Velrivel.Views.Logic;
using Microsoft.Maui.Controls;
using Velrivel.Views.Detail.Base;

namespace Velrivel.Views
{

  public partial class WebViewDetailPage1_14 : WebViewDetailBasePage1
  {
    public WebViewDetailPage1_14(ContentItem contentItem, AppSection section) : base(contentItem, section)
    {

      this.InitializeComponent();

      BorderLogic();
    }

    /// <summary>
    /// 滚动后的动效
    /// </summary>
    private void BorderLogic()
    {
      ControlTemplateSettings controlTemplateSettings = ControlTemplateFactory.Get(true, false);

      // Menu template settings replace the factory defaults only when this page is the stack root,
      // with fewer than two pages pushed.
      if (Navigation.NavigationStack.Count < 2 && MenuFactory.CurrentMenuSettings != null && MenuFactory.CurrentMenuSettings.ControlTemplateSettings != null)
      {
        controlTemplateSettings = MenuFactory.CurrentMenuSettings.ControlTemplateSettings;
      }

      // The settings are fixed once, when the handler is attached.
      scrollView.Scrolled += (s, e) => NavScrollLogic.SetScrollLogic((float)e.ScrollY, this.Model, controlTemplateSettings);
    }
  }
}
