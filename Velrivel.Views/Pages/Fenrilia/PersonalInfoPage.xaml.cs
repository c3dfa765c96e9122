/*
 * Gives the personal info model its section and the page's navigation, then binds it, so the model
 * can navigate from this page.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Fenrilia;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.Fenrilia;

public partial class PersonalInfoPage : BaseContentPage
{
    private readonly PersonalInfoModel model;

    public PersonalInfoPage(AppSection section, PersonalInfoModel model) : base(section, model)
    {
        InitializeComponent();
        this.model = model;
        model.Section = section;
        model.Navigation = Navigation;
        BindingContext = model;
    }
}
