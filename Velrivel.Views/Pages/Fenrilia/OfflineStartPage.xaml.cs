/*
 * Gives the offline start model its section and the page's navigation, then binds it, so the model
 * can navigate from this page.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Fenrilia;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.Fenrilia;

public partial class OfflineStartPage : BaseContentPage
{
    private readonly OfflineStartModel model;

    public OfflineStartPage(AppSection section, OfflineStartModel model) : base(section, model)
    {
        InitializeComponent();
        this.model = model;
        model.Section = section;
        model.Navigation = Navigation;
        BindingContext = model;
    }
}
