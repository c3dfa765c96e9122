/*
 * Page bound to its item model that reads a reservation number from an entry, saves it in local
 * data and has the model load guest views.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Views.Base;
using Velrivel.Views.Controls;
using Velrivel.Views.Helper;
using Velrivel.Views.Models.ValdeZo.SydeDor;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.ValdeZo.SydeDor;

public partial class SydeDorPicturePage : BaseContentPage
{
    private readonly SydeDorItemModel _model;
    private readonly AppSection _section;
    private Stream stream;

    public SydeDorPicturePage(AppSection _section, SydeDorItemModel _model) : base(_section, _model)
    {
        InitializeComponent();
        this._model = _model;
        this._section = _section;
        BindingContext = _model;
    }

    /// <summary>
    /// Null or empty entry text shows a retry dialog with the translated OK label and stops; any
    /// other text is stored under ESReservationNumber before LoadGuestViews runs.
    /// </summary>
    private void GetGuestData(object sender, EventArgs e)
    {
        if (string.IsNullOrEmpty(entryReservation.Text))
        {
            ShowDialogHelper.ShowDialog(this, string.Empty, _model.ESRetryForm, _model.Translation["generic_ok"]);
            return;
        }
        else
        {
            App.LocalData.SetString("ESReservationNumber", entryReservation.Text);
            _model.LoadGuestViews();
        }
    }
}
