/*
 * Collects the pickup moment and remarks for a basket, checks the chosen day against the store's
 * pickup days, and builds a StoreOrder that it hands to the overview page. The guest's details
 * come from the base model; when any is blank, completing the order opens the information page
 * instead. Pickup fields apply only when the store settings have a PickupStartTime, and day checks
 * only when PickupDays is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Pages.ValdeZo.Store;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.ValdeZo.Store;

/// <summary>
/// Completes an order: the guest's details, the pickup day and time (when the store has pickup
/// times) and remarks; a completed order shows its overview.
/// </summary>
public class PaymentModel : StoreModel
{
    /// <summary>
    /// The pickup date starts at today; the time of day comes separately from FetchTime.
    /// </summary>
    private DateTime? _fetchDate = DateTime.Today;
    private bool _showInvalidPickupText;
    private string _remarks;

    public IList<StoreBasketItem> Products { get; }
    public double TotalAmount => Products.Sum(x => x.Total);
    public string OrderData => "Bestelling";
    public string PersonalData => Translation["pi_personal_information"];
    public string RoomNumberAbrLabel => "Kamer";
    public string FetchDateLabel => "Ophaalmoment";
    public string RemarksLabel => Translation["form_remarks"];
    public string RemarkPlaceholderLabel => Translation["form_remarks"];
    public string OrderLabel => Translation["valdezo_order_label"];
    public ImageSource PencilIcon => ImageLoader.GetSvgImage("feather", "Edit-2", Color6);
    public ImageSource ClockIcon => ImageLoader.GetSvgImage("feather", "Clock", Color6);
    public bool EnablePickupDaysLayout => StoreSettings?.PickupStartTime != null;
    public bool CheckDays => !string.IsNullOrEmpty(StoreSettings?.PickupDays);
    /// <summary>
    /// Falls back to 7 days when there are no store settings.
    /// </summary>
    public int PickupDaysAhead => StoreSettings?.PickupDaysAhead ?? 7;
    /// <summary>
    /// Day names use the Dutch culture, so "1,5" lists maandag and vrijdag.
    /// </summary>
    public string CommentPickupDays => CheckDays ? "Ophalen kan op: " + string.Join(", ", PickupDays().Select(x => Culture.DateTimeFormat.GetDayName(x))) : string.Empty;
    public string InvalidPickupDayText => GSNoPickupOnDay;
    public bool ShowInvalidPickupText { get => _showInvalidPickupText; set => Set(ref _showInvalidPickupText, value); }
    public DateTime? FetchDate { get => _fetchDate; set => Set(ref _fetchDate, value); }
    public TimeSpan FetchTime { get; set; }
    public string Remarks { get => _remarks; set => Set(ref _remarks, value); }

    public Command OpenForm => new Command(async () => await Navigation.PushAsync(new InformationPage(Section, new InformationModel(Section))));

    private static System.Globalization.CultureInfo Culture => new System.Globalization.CultureInfo("nl-NL");
    private const string GSNoPickupOnDay = "Op deze dag kan niet worden opgehaald. Kies een andere dag.";

    public PaymentModel(AppSection section, IEnumerable<StoreBasketItem> products) : base(section)
    {
        Products = products.ToList();
    }

    /// <summary>
    /// PickupDays holds the days of the week on which orders can be picked up, 0 (Sunday) to 6.
    /// </summary>
    private IEnumerable<DayOfWeek> PickupDays()
    {
        // Entries are trimmed and parsed, and ones that aren't numbers are skipped: "1, 3,x,5"
        // gives Monday, Wednesday and Friday. Callers reach this only when CheckDays holds, so
        // StoreSettings is set.
        return StoreSettings.PickupDays.Split(',').Select(x => int.TryParse(x.Trim(), out int day) ? (DayOfWeek?)(DayOfWeek)day : null)
            .Where(x => x != null).Select(x => x.Value);
    }

    public void ValidateDayForPickup(DateTime? date)
    {
        // No day list or no date means no warning. With "1,3,5", a Sunday date sets the warning
        // and a Monday clears it.
        ShowInvalidPickupText = CheckDays && date != null && !PickupDays().Contains(date.Value.DayOfWeek);
    }

    public async Task CompleteOrder(bool payInApp)
    {
        // A blank detail sends the guest to the information form and stops the order here.
        if (string.IsNullOrWhiteSpace(Name) || string.IsNullOrWhiteSpace(MailAdress) || string.IsNullOrWhiteSpace(RoomNumber))
        {
            OpenForm.Execute(null);
            return;
        }
        // A day already flagged by ValidateDayForPickup blocks the order without a further
        // message.
        if (ShowInvalidPickupText) return;

        // PickupTime is the date plus FetchTime, so a date with 14:30 gives that day at 14:30. It
        // is null when pickup is disabled or no date is set.
        var order = new StoreOrder
        {
            Products = Products,
            PickupTime = EnablePickupDaysLayout ? FetchDate?.Date + FetchTime : null,
            Remarks = Remarks,
            PayInApp = payInApp
        };
        await Navigation.PushAsync(new OverviewPage(Section, new OverviewModel(Section, order)));
    }
}

/// <summary>
/// Plain data of one order, passed from here to OverviewModel.
/// </summary>
public class StoreOrder
{
    public IList<StoreBasketItem> Products { get; set; }
    public DateTime? PickupTime { get; set; }
    public string Remarks { get; set; }
    public bool PayInApp { get; set; }
}
