/*
 * Shows a PIN entry form bound to the item model; when the send handler runs, it registers a user
 * through the SOAP handler and reports the outcome in a dialog.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.ValdeZo.SydeDor;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.ValdeZo.SydeDor;

public partial class SydeDorPINPage : BaseContentPage
{
    private SydeDorItemModel _model;
    private AppSection _section;

    public SydeDorPINPage(AppSection _section, SydeDorItemModel _model) : base(_section, _model)
    {
        InitializeComponent();
        this._model = _model;
        this._section = _section;
        BindingContext = _model;
    }

    private void SendPin(object sender, EventArgs e)
    {
        SydeDorSoapHandler handler = new SydeDorSoapHandler();

        int userCount = handler.getUserCount(null, null, null);
        // The new user's id is the current count plus one, so a count of 5 sends "6".
        string result = handler.postUser((userCount+1).ToString(), entryFirstName.Text, entryLastName.Text, entryPIN.Text, "");

        // The string returned by postUser is used as the translation key for the dialog message.
        Helper.ShowDialogHelper.ShowDialog(this, string.Empty, _model.Translation[result], _model.Translation["generic_ok"]);
    }
}
