/*
 * Checks the guest's name, e-mail address and room number and, when all three pass, stores them
 * trimmed on the device and closes the page.
 */
using Velrivel.AppLogic.Base;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.ValdeZo.Store;

/// <summary>
/// The guest's details for an order; saving keeps them on the phone when all are filled in.
/// </summary>
public class InformationModel : StoreModel
{
    private bool _nameError;
    private bool _mailError;
    private bool _roomNumberError;

    public string NameLabel => "Naam";
    public string EmailLabel => "E-mailadres";
    public string SaveLabel => Translation["generic_save"];
    public bool NameError { get => _nameError; set => Set(ref _nameError, value); }
    public bool MailError { get => _mailError; set => Set(ref _mailError, value); }
    public bool RoomNumberError { get => _roomNumberError; set => Set(ref _roomNumberError, value); }

    public Command SaveCommand => new Command(async () =>
    {
        // All three flags are set before returning, so every faulty field shows at once; the mail
        // check only asks for a non-blank value containing "@".
        NameError = string.IsNullOrWhiteSpace(Name);
        MailError = string.IsNullOrWhiteSpace(MailAdress) || !MailAdress.Contains("@");
        RoomNumberError = string.IsNullOrWhiteSpace(RoomNumber);
        if (NameError || MailError || RoomNumberError) return;

        // StoreModel.LoadInformation reads these same keys. For example, " a@b " passes the check
        // and is stored as "a@b".
        App.LocalData.SetString("STORE_NAME", Name.Trim());
        App.LocalData.SetString("STORE_EMAIL", MailAdress.Trim());
        App.LocalData.SetString("STORE_ROOMNUMBER", RoomNumber.Trim());
        await Navigation.PopAsync();
    });

    public InformationModel(AppSection section) : base(section)
    {
    }
}
