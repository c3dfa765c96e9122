using System;
using System.Collections.Generic;
using System.Linq;
using Velrivel.AppLogic.Base;
using Velrivel.Models;
using Velrivel.Views.Objects;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.ValdeZo.Store;

/// <summary>
/// Shared base of the store pages: the store's order and pickup settings of the section, and the
/// guest's details (name, e-mail address, room number) kept on the phone.
/// </summary>
public class StoreModel : BaseModel
{
    private string _name;
    private string _mailAdress;
    private string _roomNumber;

    public StoreSettings StoreSettings { get; private set; }
    public string Name { get => _name; set => Set(ref _name, value); }
    public string MailAdress { get => _mailAdress; set => Set(ref _mailAdress, value); }
    public string RoomNumber { get => _roomNumber; set => Set(ref _roomNumber, value); }
    public string CostsTotalLabel => "Totaal";
    public string RoomNumberLabel => "Kamernummer";

    public StoreModel(AppSection section)
    {
        Section = section;
        ReallocateStoreSettings(section);
        LoadInformation();
    }

    public void ReallocateStoreSettings(AppSection section)
    {
        StoreSettings = StoreSettings.FromSection(section);
    }

    /// <summary>
    /// Reads the guest's details, which the information page saves.
    /// </summary>
    public void LoadInformation()
    {
        Name = App.LocalData.GetString("STORE_NAME", string.Empty);
        MailAdress = App.LocalData.GetString("STORE_EMAIL", string.Empty);
        RoomNumber = App.LocalData.GetString("STORE_ROOMNUMBER", string.Empty);
    }
}

/// <summary>
/// The store's settings, from the section's app settings (else the app's); an unset time is null.
/// Times are "HH:mm"; PickupMargin is minutes.
/// </summary>
public class StoreSettings
{
    public string TimeFrameStart { get; set; }
    public string TimeFrameEnd { get; set; }
    public string PickupStartTime { get; set; }
    public string PickupEndTime { get; set; }
    public string PickupMargin { get; set; }
    public string PickupDays { get; set; }
    public int PickupDaysAhead { get; set; }
    public bool SameDayDelivery { get; set; }
    public bool AllowPaymentInApp { get; set; }

    public static StoreSettings FromSection(AppSection section)
    {
        string value(string key)
        {
            var setting = section?.AppSettings?.FirstOrDefault(s => s.Key == key)?.Value ?? App.Logic.GetValue(key);
            return string.IsNullOrEmpty(setting) ? null : setting;
        }

        return new StoreSettings
        {
            TimeFrameStart = value("TimeFrameStart"),
            TimeFrameEnd = value("TimeFrameEnd"),
            PickupStartTime = value("PickupStartTime"),
            PickupEndTime = value("PickupEndTime"),
            PickupMargin = value("PickupMargin"),
            PickupDays = value("PickupDays"),
            PickupDaysAhead = int.TryParse(value("PickupDaysAhead"), out int days) ? days : 7,
            SameDayDelivery = App.Logic.GetBoolValue("SameDayDelivery", section),
            AllowPaymentInApp = App.Logic.GetBoolValue("AllowPaymentInApp", section)
        };
    }
}

public class StoreCategory
{
    public string Name { get; set; }
}

public class StoreProduct
{
    public string Title { get; set; }
    public double Price { get; set; }
    public StoreCategory Categorie { get; set; }
}

/// <summary>
/// A product of the store with the amount the guest chose.
/// </summary>
public class StoreBasketItem : NotifyPropertyChanged
{
    private int _amount;

    public StoreProduct Product { get; }
    public int Amount
    {
        get => _amount;
        set
        {
            _amount = Math.Max(0, value);
            OnPropertyChanged(nameof(Amount));
            OnPropertyChanged(nameof(Total));
        }
    }
    public double Total => Amount * Product.Price;
    public string AmountLabel => "Aantal";
    public string CostsLabel => "Kosten";
    public Command IncreaseCommand => new Command(() => Amount++);
    public Command DecreaseCommand => new Command(() => Amount--);

    public StoreBasketItem(StoreProduct product)
    {
        Product = product;
    }
}
