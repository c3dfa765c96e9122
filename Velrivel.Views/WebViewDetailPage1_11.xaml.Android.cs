/*
 * Detail page that passes its content item and section to the base page, binds its view to the
 * base page's model, and, once the image loads, sizes the image's height to keep the source
 * proportions at the page's width.
 */
using Velrivel.Views.Detail.Base;
using Velrivel.Views.Logic;
using Velrivel.Views.Objects;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views;
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class WebViewDetailPage1_11 : WebViewDetailBasePage1
{
    public WebViewDetailPage1_11(ContentItem contentItem, AppSection section)
            : base(contentItem, section)
    {
        InitializeComponent();
        
        BindingContext = _model;
        
        BorderLogic();
        
        Init();
    }

    private void Init()
    {
    }

    protected override void OnAppearing()
		{
            base.OnAppearing();
		}

    private void BorderLogic()
    {
        var tp = ControlTemplateFactory.Get(true);
        if (Navigation.NavigationStack.Count < 2)
        {
            if (MenuFactory.CurrentMenuSettings != null && MenuFactory.CurrentMenuSettings.ControlTemplateSettings is not null)
            {
                var s = MenuFactory.CurrentMenuSettings.ControlTemplateSettings;
            }
        }
    }

    private void Image_Success(object sender, FFImageLoading.Maui.CachedImageEvents.SuccessEventArgs e)
    {
        // Width divided by height of the source image; 1200 by 600 gives 2.
        double aspectRatio = (double)((FFImageLoading.Args.SuccessEventArgs)e).ImageInformation.OriginalWidth
                                    / (double)((FFImageLoading.Args.SuccessEventArgs)e).ImageInformation.OriginalHeight;

        // Skips when the page has no laid-out width yet or the source width is zero.
        if (Width > 0 && aspectRatio != 0)
        {
            // Page width 390 at ratio 2 gives 195; Ceiling rounds a fractional height such as 97.5
            // up to 98.
            Image.HeightRequest = Math.Ceiling(Width / aspectRatio);
        }
    }
}
