/*
 * Page that hands its section and model to the base page, loads its markup, then binds the markup
 * to that model.
 */
using Velrivel.AppLogic;
using Velrivel.Views.Base;
using Velrivel.Views.Models.ValdeZo.Lock;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.ValdeZo.Lock;

public partial class CATLockPage : BaseContentPage
{
    CATLockModel model;
    public CATLockPage(AppSection _section, CATLockModel _model) : base(_section, _model)
    {
        InitializeComponent();
        model = _model;
        // Set after InitializeComponent, so the loaded controls resolve their bindings against the
        // model.
        BindingContext = model;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();      
    }
}
