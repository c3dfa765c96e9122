/*
 * Binds the policy model and sets its section. The base page's Model gets this page's navigation
 * each time the page appears, and only when Model is not null.
 */
using Velrivel.Views.Base;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.Fenrilia.Policies;

public partial class EditPolicyPage : BaseContentPage
{
    public EditPolicyPage(
        AppSection section,
        Velrivel.Views.Models.Fenrilia.Policies.PolicyModel policy
    )
        : base(section, policy)
    {
        InitializeComponent();
        policy.Section = section;
        BindingContext = policy;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        if (Model != null)
        {
            Model.Navigation = Navigation;
        }
    }
}
