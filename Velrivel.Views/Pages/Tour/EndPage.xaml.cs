/*
 * Shows the end of a tour: passes an EndModel built from the section and tour result to the base
 * page, and hides the back button.
 */
using Velrivel.Views.Models.Tour;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;

namespace Velrivel.Views.Pages.Tour;

public partial class EndPage : Views.Base.BaseContentPage
{
    public EndPage(AppSection section, TourResult tour) : base(section, new EndModel(section, tour))
    {
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        // Runs on every appearance, not just once, so the back button stays hidden each time the
        // page is shown.
        NavigationPage.SetHasBackButton(this, false);
    }
}
