/*
 * Login page whose XAML binds to the given model, with section and model also passed to the base
 * page.
 */
using MobileCMS_DTO.Objects;
using Velrivel.Views.Models.Generic;
using Velrivel.Views.Base;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Pages.Generic;

public partial class MSALLoginPage : BaseContentPage
{
    public MSALLoginPage(AppSection section, MSALLoginModel model) : base(section, model)
    {
        // Set before InitializeComponent so the elements built from the XAML take the model as
        // their binding context.
        BindingContext = model;
        InitializeComponent();
    }
}
