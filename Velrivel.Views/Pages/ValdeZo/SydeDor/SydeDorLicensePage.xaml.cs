/*
 * Reads first name, last name, PIN and license from the form's entries, posts them as a new user
 * through SydeDorSoapHandler, and shows the returned answer translated by the bound model in a
 * dialog.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Helper;
using Velrivel.Views.Models.ValdeZo.SydeDor;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.ValdeZo.SydeDor;

public partial class SydeDorLicensePage : BaseContentPage
{

    SydeDorItemModel _model;
    AppSection _section;
    public SydeDorLicensePage(AppSection _section, SydeDorItemModel _model) : base(_section, _model)
    {
        InitializeComponent();
        this._model = _model;
        this._section = _section;

        this.BindingContext = _model;
    }
    private void SetLicense(object sender, EventArgs e)
    {
        
        var sydeDorSoap = new SydeDorSoapHandler();

        // The new user's id is the current user count plus one, so with 4 existing users the id
        // posted is "5".
        int _count = sydeDorSoap.getUserCount() + 1;

        var answer =  sydeDorSoap.postUser(
            _count.ToString(),
            entryFirstName.Text,
            entryLastName.Text,
            entryPIN.Text,
            entryLicense.Text);


        // The handler's answer is used as a key into the model's Translation table, so it must
        // match a translation entry.
        ShowDialogHelper.ShowDialog(this,
           string.Empty,
            _model.Translation[answer],
            _model.Translation["generic_ok"]
            );

    }
}
