/*
 * Code-behind for a login page: it gives the shared LoginModel this page's resources and
 * navigation, sets its labels, then binds it as the page's data.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Logic;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Pages.Generic;

public partial class QRLoginPage : BaseContentPage
{
    private LoginModel _model;
    public QRLoginPage(AppSection section, LoginModel model) : base(section, model)
    {
        InitializeComponent();
        _model = model;

        _model.Resources = Resources;
        _model.Navigation = Navigation;
        _model.NavbarInitMaxSize = false;
        _model.SetUILabels();
        BindingContext = _model;
    }
}
