/*
 * Displays a content item whose body comes from a data template chosen for its section. The
 * constructor builds the XAML, sets that template on contentView, then links scrolling to the top
 * bar through NavScrollLogic.
 */
using Velrivel.Views.Logic;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views
{
    public partial class WebViewDetailPage1_9 : Detail.Base.WebViewDetailBasePage1
    {
        public WebViewDetailPage1_9(Objects.ContentItem contentItem, AppSection section)
            : base(contentItem, section)
        {
            InitializeComponent();
            contentView.DataTemplate = TemplateFactory.GetDetailTemplate(section, this.Resources);
            BorderLogic();
        }

        /// <summary>
        /// Uses the default template settings unless the navigation stack holds fewer than two
        /// pages and current menu settings exist; the chosen settings reach only the scroll
        /// handler, since nothing is copied into Model here.
        /// </summary>
        void BorderLogic()
        {
            var menuSettings = ControlTemplateFactory.Get(true, false);
            if (this.Navigation.NavigationStack.Count < 2)
            {
                if (MenuFactory.CurrentMenuSettings != null && MenuFactory.CurrentMenuSettings.ControlTemplateSettings != null)
                {
                    var controlTemplateFactory = MenuFactory.CurrentMenuSettings.ControlTemplateSettings;
                    menuSettings = controlTemplateFactory;
                }
            }

            scrollView.Scrolled += (sender, e) =>
            {
                NavScrollLogic.SetScrollLogic((float)e.ScrollY, Model, menuSettings);
            };
        }

	}
}
