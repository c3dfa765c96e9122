/*
 * Shows a content item's detail page: the base constructor supplies the model, which becomes the
 * binding context, the section chooses the data template for the content view, and a loaded image
 * is resized to keep its original proportions.
 */
using FFImageLoading.Maui;
using Velrivel.Views.Interfaces;
using MobileCMS_DTO.Objects;
using Velrivel.Views.Detail.Base;
using Velrivel.Views.Logic;
using Velrivel.Views.Objects;
using Velrivel.Views.Pages;
using Sharpnado.MaterialFrame;
using CommunityToolkit.Mvvm.Input;

namespace Velrivel.Views;

public partial class WebViewDetailPage1_16 : WebViewDetailBasePage1
{
    public WebViewDetailPage1_16(ContentItem contentItem, AppSection section) : base(contentItem, section)
    {
        InitializeComponent();

        BindingContext = _model;
        // Runs after InitializeComponent because contentView and Resources come from the XAML.
        contentView.DataTemplate = TemplateFactory.GetDetailTemplate(section, Resources);

        BorderLogic();
        Init();
    }

    void Init()
    {
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
    }

    private void BorderLogic()
    {
        var defaultSetting = ControlTemplateFactory.Get(true);

        if (Navigation.NavigationStack.Count < 2 && MenuFactory.CurrentMenuSettings != null && MenuFactory.CurrentMenuSettings.ControlTemplateSettings != null)
        {
            var controlSetting = MenuFactory.CurrentMenuSettings.ControlTemplateSettings;
        }
    }

    private void Image_Success(object sender, CachedImageEvents.SuccessEventArgs e)
    {
        var w = e.ImageInformation.OriginalWidth;
        var h = e.ImageInformation.OriginalHeight;

        // Casting to double makes 800 by 600 give 1.333 rather than integer 1, so with a page
        // width of 400 the height request becomes Math.Ceiling(400 / 1.333) = 300.
        double aspect = (double)w / h;
        if (Width > 0 && aspect != 0)
        {
            Image.HeightRequest = Math.Ceiling(Width / aspect);
        }
    }
}
