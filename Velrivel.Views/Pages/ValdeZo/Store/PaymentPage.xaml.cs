/*
 * Store checkout page where the user picks a pickup date and a pickup time in 15-minute steps,
 * then completes the order through the PaymentModel. Store settings hold the order timeframe, the
 * pickup window and a pickup margin in minutes, all as strings. Missing or "00:00" times fall back
 * to 00:15 for starts and 23:45 for ends. On appearing, CheckTimeframe sets date limits and the
 * notice, PopulatePickers fills the times, and SetNextDay moves a today date to tomorrow. The
 * continue tap copies the chosen date and time to the model before completing the order.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.ValdeZo.Store;
using Velrivel.Views.Controls;
using Velrivel.Views.Helper;
using Microsoft.Maui.Controls;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.ValdeZo.Store;
public partial class PaymentPage : BaseContentPage
{
	/// <summary>
	/// Step in minutes between pickup times, also used as the minute of the default start time.
	/// </summary>
	private const int Increments = 15;
	private readonly PaymentModel _model;
	private bool firstTime = true;
	private readonly AppSection _section;
	TimeSpan GetEndFrameTime => EndParser(_model.StoreSettings?.TimeFrameEnd).TimeOfDay;
    TimeSpan GetStartFrameTime => StartParser(_model.StoreSettings?.TimeFrameStart).TimeOfDay;
    TimeSpan GetEndTime => EndParser(_model.StoreSettings?.PickupEndTime).TimeOfDay;
	TimeSpan GetStartTime => StartParser(_model.StoreSettings?.PickupStartTime).TimeOfDay;
	private bool? SameDayDelivery => _model.StoreSettings is not null
		? _model.StoreSettings.SameDayDelivery && _model.StoreSettings.SameDayDelivery
		: false;

	private bool AllowInAppPayment => _model.StoreSettings is not null
			? _model.StoreSettings.AllowPaymentInApp && _model.StoreSettings.AllowPaymentInApp
			: false;

	private bool HasStoreSettings => _model.StoreSettings?.PickupStartTime != null
			&& _model.StoreSettings?.PickupEndTime != null;


	/// <summary>
	/// A null margin counts as zero. Otherwise it must be an integer string, since int.Parse throws
	/// on anything else.
	/// </summary>
	private int PickupMargin => _model.StoreSettings?.PickupMargin == null 
		? 0 
		: int.Parse(_model.StoreSettings?.PickupMargin);

	/// <summary>
	/// A missing or "00:00" start becomes 00:15 on a fixed date. Callers use only the time of day.
	/// </summary>
	private DateTime StartParser(string str) 
		=> str == null || str == "00:00" ? new DateTime(1999, 1, 1, 0, Increments, 0) : DateTime.Parse(str);
	/// <summary>
	/// A missing or "00:00" end becomes 23:45.
	/// </summary>
	private DateTime EndParser(string str) 
		=> str == null || str == "00:00" ? new DateTime(1999, 1, 1, 23, 45, 0) : DateTime.Parse(str);
	private List<string> _timeStampCollection = new();
	public PaymentPage(AppSection section, PaymentModel model) : base(section, model)
	{
		InitializeComponent();
		// Refreshes the store settings from the section before any setting-derived property below
		// is read.
		model.ReallocateStoreSettings(section);
		_model = model;
		_section = section;
		InformationFrame.IsVisible = false;
		// With in-app payment allowed, the continue label shows the payment wording.
		if (AllowInAppPayment)
		{
			continueLbl.Text = _model.Translation["OrderLabelPayment"];
		}
	}

	protected override void OnAppearing()
	{
		base.OnAppearing();
		// Limits the date picker to PickupDaysAhead days from now.
		DatePicker.MaximumDate = DateTime.Now.AddDays(_model.PickupDaysAhead);
		// CheckTimeframe runs first because it may raise the minimum date, and PopulatePickers
		// compares that minimum date with now.
		if (_model.StoreSettings is not null && _model.StoreSettings.PickupStartTime is not null)
		{
			CheckTimeframe();
			PopulatePickers();
		}
		else
		{
			PopulatePickers();
			InformationFrame.IsVisible = false;
		}
		_model.LoadInformation();
	}

	private async void ValdeZoPayCommand(bool val)
	{
		var selectedDate = DatePicker.Date;
		// The order goes through when a time is picked or the pickup-day layout is off. Otherwise
		// a dialog asks for a pickup time.
		if (PickupTimePicker.SelectedItem is not null || !_model.EnablePickupDaysLayout)
		{
			await _model.CompleteOrder(val);
		}
		else
		{
			ShowDialogHelper.ShowDialog(this, string.Empty, _model.Translation["gs_set_pickuptime"], _model.Translation["generic_ok"]);
		}
	}

	private void CheckTimeframe()
	{
		if (!_model.EnablePickupDaysLayout) { return; }

        // Without same-day delivery, tomorrow is the earliest selectable date.
        if (!(bool)SameDayDelivery!)
            DatePicker.MinimumDate = DateTime.Now.AddDays(1);

        DateTime frameStart = StartParser(_model.StoreSettings.TimeFrameStart);
		DateTime frameEnd = EndParser(_model.StoreSettings.TimeFrameEnd);
		DateTime pickupStart = StartParser(_model.StoreSettings.PickupStartTime);
		DateTime pickupEnd = EndParser(_model.StoreSettings.PickupEndTime);

		DateTime now = DateTime.Now;

		if (pickupEnd.TimeOfDay == DateTime.MinValue.TimeOfDay)
		{
			InformationFrame.IsVisible = false;
			pickupEnd = pickupEnd.AddHours(23).AddMinutes(59);
			return;
		}
		// Past the timeframe end or the pickup end today, the no-same-day notice shows and
		// tomorrow becomes the earliest date. With same-day delivery the selected date also moves
		// a day ahead. For example, at 18:00 with a pickup end of 17:00 this branch runs.
		if (frameEnd.TimeOfDay < now.TimeOfDay || pickupEnd.TimeOfDay < now.TimeOfDay)
		{
			InformationBodyLabel.Text = _model.Translation["GSNoSameDayPickup"];
			InformationFrame.IsVisible = true;
			if (SameDayDelivery == true)
				DatePicker.Date = DatePicker.Date.Value.AddDays(1);
            
            DatePicker.MinimumDate = DateTime.Now.AddDays(1);
        }
		else if (frameStart.TimeOfDay > now.TimeOfDay || now.TimeOfDay > frameEnd.TimeOfDay)
		{
			InformationBodyLabel.Text = _model.Translation["GSOrdersCannotBeMade"]
				.Replace("{starttime}", _model.StoreSettings.TimeFrameStart)
				.Replace("{endtime}", _model.StoreSettings.TimeFrameEnd);

			InformationFrame.IsVisible = true;
		}
		else
		{
			InformationFrame.IsVisible = false;
		}
		return;
	}
	private void DatePicker_DateSelected(object sender, DateChangedEventArgs e)
	{
		// A new date refills the times for that day, then lets the model check the day when
		// CheckDays is on.
		if (!_model.EnablePickupDaysLayout) { return; }

		PopulatePickers();
		if (_model.CheckDays)
		{
			_model.ValidateDayForPickup(e.NewDate);
		}
	}
	/// <summary>
	/// Rounds up to the next multiple of 15: 7 becomes 15, 30 stays 30, and 50 becomes 60.
	/// </summary>
	private int RoundMinutes(int input)
	{
		while (input % Increments != 0)
			input++;


		return input;
	}
    /// <summary>
    /// Finds the first pickup time (fallbackTimeOfday) for the chosen date, lists every 15-minute
    /// step from it up to the pickup end, and selects the first step. When today has no slot left,
    /// it moves the date to tomorrow through SetNextDay.
    /// </summary>
    private void PopulatePickers()
	{
        if (!_model.EnablePickupDaysLayout) { return; }
        if (PickupTimePicker.Items.Count > 0) { PickupTimePicker.Items.Clear(); }
        var pickedDate = DatePicker.Date.Value;

        TimeSpan now = DateTime.Now.TimeOfDay;
        // Now plus the pickup margin is the first candidate, before the rules below adjust it.
        TimeSpan updateTimeOfday = now.Add(new TimeSpan(0, PickupMargin, 0));
        var pickupStart = GetStartTime;
		var pickupEnd = GetEndTime;
		var frameStart = GetStartFrameTime;
		var frameEnd = GetEndFrameTime;
        var margin = PickupMargin;

        TimeSpan fallbackTimeOfday = updateTimeOfday;

        // Without same-day delivery, or once today's pickup window is over, the date moves to
        // tomorrow and the candidate restarts at the pickup start.
        if (SameDayDelivery == false || now > pickupEnd)
        {
            SetNextDay();
            fallbackTimeOfday = pickupStart; 
        }

        if (fallbackTimeOfday < frameStart || fallbackTimeOfday > frameEnd)
        {
            SetNextDay();
        }

        // pickedDate was read on entry, so it still holds today even after a SetNextDay above has
        // moved the picker.
        if (margin > 0 && pickedDate == DateTime.Today)
        {
            if (fallbackTimeOfday > pickupEnd || fallbackTimeOfday > frameEnd)
            {
                SetNextDay();
            }
            else
            {
                fallbackTimeOfday = pickupStart;
            }
        }


        // For today after pickup has started, the first slot is now rounded up to the quarter plus
        // the margin rounded up. Before pickup starts it is the pickup start, and otherwise the
        // pickup start rounded up. At 10:50 with a margin of 20, TimeSpan(10, 60, 0) is 11:00,
        // plus 30 minutes gives 11:30.
        if (pickedDate.Date == DateTime.Today && pickupStart < now)
			fallbackTimeOfday = new TimeSpan(now.Hours, RoundMinutes(now.Minutes), 0).Add(new TimeSpan(0, RoundMinutes(margin), 0));
		else if (now < pickupStart)
            fallbackTimeOfday = pickupStart;
        else
            fallbackTimeOfday = new TimeSpan(pickupStart.Hours, RoundMinutes(pickupStart.Minutes), 0);


        // When the first slot falls after the pickup end while the minimum date is already in the
        // future, the notice shows and the slots restart at the pickup start.
        if (fallbackTimeOfday > pickupEnd && DatePicker.MinimumDate > DateTime.Now)
        {
            InformationBodyLabel.Text = _model.Translation["GSNoSameDayPickup"];
            InformationFrame.IsVisible = true;
            DatePicker.MinimumDate = DateTime.Now.AddDays(1);

            fallbackTimeOfday = pickupStart;
        }

        // A pickup end of 23:59 or midnight counts as the end of the day, 24:00.
        TimeSpan endTime = pickupEnd == DateTime.MinValue.AddHours(23).AddMinutes(59).TimeOfDay || pickupEnd == new TimeSpan(0, 0, 0)
            ? new TimeSpan(24, 00, 00)
            : pickupEnd;

		// The slot count is the whole minutes to the end divided by 15, truncated. From 11:30 to
		// 17:00 that is 330 / 15 = 22 slots, 11:30 through 16:45.
		double timeStampIntervalInMinutes = endTime.Subtract(fallbackTimeOfday).TotalMinutes;
        // Ticks of the time of day give a DateTime on day one, and only its HH:mm text is used.
        var selectDate = new DateTime(fallbackTimeOfday.Ticks);
        _timeStampCollection = Enumerable.Range(0, (int)timeStampIntervalInMinutes / Increments).Select(i => selectDate.AddMinutes(i * Increments).ToString("HH:mm")).ToList();
		if (_timeStampCollection.Count > 0)
		{
			completeFrame.IsEnabled = true;
			_timeStampCollection.ForEach(timeStamp =>
			{
				if (!PickupTimePicker.Items.Contains(timeStamp))
				{
					PickupTimePicker.Items.Add(timeStamp);
				}
			});
		}
		else
		{
			// With no slot left for the chosen day, the date moves to tomorrow.
			SetNextDay();
		}

		// The earliest time is preselected.
		if (PickupTimePicker.Items.Count > 0)
			PickupTimePicker.SelectedItem = PickupTimePicker.Items[0];

		if (_model.CheckDays)
		{
			_model.ValidateDayForPickup(DatePicker.Date);

		}
	}

	private void SetNextDay()
	{
		// Acts only while the picker is on today or earlier, so repeated calls in one pass move
		// the date past today at most once.
		if (DatePicker.Date > DateTime.Now.Date) return;
		InformationBodyLabel.Text = _model.Translation["GSNoSameDayPickup"];
		InformationFrame.IsVisible = true;
		DatePicker.Date = DatePicker.Date.Value.AddDays(1);
		DatePicker.MinimumDate = DateTime.Now.AddDays(1);
	}

	private void CloseInformationFrame(object sender, EventArgs e)
	{
		InformationFrame.IsVisible = false;
	}
	private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
	{
		// Settings are refreshed and the picked date and time copied to the model before the order
		// completes. TimeSpan.Parse reads the HH:mm strings the picker was filled with.
		_model.ReallocateStoreSettings(_section);
		if (_model.EnablePickupDaysLayout)
		{
			_model.FetchDate = DatePicker.Date;
			if (PickupTimePicker.SelectedItem is string selectedTime)
				_model.FetchTime = TimeSpan.Parse(selectedTime);
		}
		// The order completion is started on the main thread and not awaited.
		Device.InvokeOnMainThreadAsync(() => { ValdeZoPayCommand(AllowInAppPayment); });
	}
}
