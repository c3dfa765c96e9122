/*
 * XAML page code-behind that passes its section and model to the base page.
 */
using MobileCMS_DTO.Objects;

namespace Velrivel.Views;

public partial class IconSelectorPage : Views.Base.BaseContentPage
{
    public IconSelectorPage(AppSection section, IconSelectorModel model) : base(section, model)
    {
        // Builds the controls declared in XAML, after the base constructor has run.
        InitializeComponent();
    }
}
