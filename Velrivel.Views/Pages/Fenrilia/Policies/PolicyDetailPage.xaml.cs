/*
 * Shows a policy model in a section page: the section and model go to the base page, the section
 * is stored on the model, and each appearance gives the model this page's navigation.
 */
using Velrivel.Views.Base;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.Fenrilia.Policies;

public partial class PolicyDetailPage : BaseContentPage
{
    public PolicyDetailPage(
        AppSection section,
        Velrivel.Views.Models.Fenrilia.Policies.PolicyModel policy
    )
        : base(section, policy)
    {
        InitializeComponent();
        policy.Section = section;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        if (Model != null)
        {
            // Set on every appearance, not in the constructor, and skipped when Model is null.
            Model.Navigation = Navigation;
        }
    }
}
