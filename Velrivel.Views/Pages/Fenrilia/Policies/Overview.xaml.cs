/*
 * Page that hands its section and model to the base page, keeps the model, and has it load
 * policies each time the page appears.
 */
using Velrivel.Views.Models.Fenrilia.Policies;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.Fenrilia.Policies;

public partial class OverviewPage : Velrivel.Views.Base.BaseContentPage
{
   
    private readonly OverviewModel model;
    public OverviewPage(AppSection section, OverviewModel model) : base(section, model)
    {
        InitializeComponent();
        this.model = model;
        model.Section = section;
    }

    protected override void OnAppearing()
    {
        // Runs on every appearance, not just the first, so the list is reloaded when the user
        // returns here.
        model.LoadPolicies();
    }
}
