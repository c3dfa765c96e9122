/*
 * Shows a page whose model loads its data on the first appearance only; later appearances reuse
 * what was loaded.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Detail.Insurance;
using Microsoft.Maui.Controls.Xaml;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.Detail.Insurance;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class AnvaRelationSelectorPage : BaseContentPage
{
    private readonly AnvaRelationSelectorModel model;
    /// <summary>
    /// Becomes true on the first OnAppearing, so later appearances skip loading.
    /// </summary>
    private bool dataLoaded;

    public AnvaRelationSelectorPage(AppSection section, AnvaRelationSelectorModel model) : base(section, model)
    {
        InitializeComponent();
        // Kept with its own type so OnAppearing can call LoadData.
        this.model = model;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        if (!dataLoaded)
        {
            dataLoaded = true;
            model.LoadData();
        }
    }
}
