/*
 * Page code-behind whose only work is building the controls declared in its compiled XAML, after
 * base construction.
 */
using MobileCMS_DTO.Objects;
using Velrivel.Models;
using Velrivel.Views.Base;
using Velrivel.Views.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Layouts;

namespace Velrivel.Views.Pages.Generic;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class SubscriptionPage : BaseContentPage
{
    /// <summary>
    /// Both arguments pass unchanged to the base page, and this class keeps no state of its own.
    /// </summary>
    public SubscriptionPage(AppSection section, BaseModel model) :
        base(section, model)
    {
        InitializeComponent();
    }
}
