/*
 * A page that binds to the overview model it is given and has three button handlers, each pushing
 * a license, picture or PIN page onto the navigation stack. Each pushed page shares this page's
 * section.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models;
using Velrivel.Views.Models.ValdeZo.SydeDor;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.ValdeZo.SydeDor;

public partial class SydeDorOverviewPage : BaseContentPage
{
    SydeDorOverviewModel _model;
    AppSection _section;
    public SydeDorOverviewPage(AppSection section, SydeDorOverviewModel model) : base(section, model)
    {
        InitializeComponent();
        _model = model;
        _section = section;
        // Bindings in the page's markup resolve against this model.
        BindingContext = _model;
    }

    async void Btn_OpenLicensePage(object sender, EventArgs e)
    {
        // A new item model is built on every tap.
        await Navigation.PushAsync(new SydeDorLicensePage(_section, new SydeDorItemModel(_section)));
    }

    async void Btn_OpenPicturePage(object sender, EventArgs e)
    {
        await Navigation.PushAsync(new SydeDorPicturePage(_section, new SydeDorItemModel(_section)));
    }

    async void Btn_OpenPINPage(object sender, EventArgs e)
    {
        await Navigation.PushAsync(new SydeDorPINPage(_section, new SydeDorItemModel(_section)));
    }
}
