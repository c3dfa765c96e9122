/*
 * Sets up the store overview page, showing the room label and number, then telling the model to
 * send its notification.
 */
using Velrivel.Views.Base;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.ValdeZo.Store;

public partial class OverviewPage : BaseContentPage
{
    public OverviewPage(AppSection section, Views.Models.ValdeZo.Store.OverviewModel model) : base(section, model)
    {
        // Runs first so that lblLocation is loaded before its text is set below.
        InitializeComponent();
        this.lblLocation.Text = model.RoomNumberLabel + " " + model.RoomNumber;
        model.SendNotification();
    }
}
