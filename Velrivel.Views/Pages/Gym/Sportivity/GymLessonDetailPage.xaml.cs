/*
 * Shows one gym lesson and lets the user book it, cancel a booking or leave a waiting list. When
 * the page appears, FetchBookedLessonsAsync fetches the user's booked lessons and this lesson's
 * participants, then sets the model's button and status texts, AlreadyBooked and IsReserved. The
 * booked-lessons answer is kept in isBooked. The button handler goes through TryMakingReservation,
 * which uses isBooked and IsReserved to choose between cancelling and booking. It asks for
 * confirmation, calls BookLessonPresence, reports the outcome with alerts, and then leaves the
 * page or offers a calendar entry. Lesson times in text form are read by ParseTime.
 */
using Velrivel.Views.Models.Gym.Sportivity;
using System.Diagnostics;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Base;
using Velrivel.Views.Interfaces;

namespace Velrivel.Views.Pages.Gym.Sportivity;

public partial class GymLessonDetailPage : BaseContentPage
{
	/// <summary>
	/// Backing field for Model; always set it through the property so bindings are notified.
	/// </summary>
	GymLessonDetailModel _model;
	public GymLessonDetailModel Model
	{
		get => _model;
		set
		{
			_model = value;
			OnPropertyChanged(nameof(Model));
		}
	}

	/// <summary>
	/// Last booked-lessons response, filled by FetchBookedLessonsAsync and read by
	/// TryMakingReservation to decide whether a tap cancels; it is null until the first fetch
	/// finishes.
	/// </summary>
	MobileCMSServiceReference.SportivityLessonsResponse isBooked { get; set; }
	/// <summary>
	/// Model is assigned before InitializeComponent, and the button starts with the booking text,
	/// which FetchBookedLessonsAsync may later turn into a cancel text.
	/// </summary>
	public GymLessonDetailPage(MobileCMS_DTO.Objects.AppSection section, GymLessonDetailModel model) : base(section, model)
	{
		Model = model;
		InitializeComponent();
		Model.ReservationButton = Model.Translation["gym_book_lesson"];
		BindingContext = Model;
	}


	/// <summary>
	/// Runs two passes: booked lessons matched by LessonId, then participants matched against the
	/// stored client id. Either pass can switch the button to a cancel action. Only the participant
	/// pass recognises the waiting list, which sets IsReserved rather than AlreadyBooked.
	/// </summary>
	private async void FetchBookedLessonsAsync()
	{
		isBooked = (await GymSportivityMasterClass.GetBookedLesson()).Response;

		if (isBooked != null && isBooked.LessonObjects != null)
		{
			// There is no break, so a duplicate LessonId only sets the same values again.
			foreach(int ids in isBooked.LessonObjects.Select(s => s.LessonId))
			{
				if (ids == Model.Lesson.LessonId)
				{
					Model.AlreadyBooked = true;
					Model.ReservationButton = Model.Translation["gym_cancel_reservation"];
					Model.ReservationString = Model.Translation["gym_reserved"];
				}
			}
		}

		ParticipantsCall = new MobileCMSServiceReference.GetSportivityParticipantsResult();
        var id = Model.Lesson.LessonId;
		// The participant call is awaited, inside an async void method.
		ParticipantsCall = await GymSportivityMasterClass.GetParticipants(id);
        // Only the first lesson object's participants are used; a null anywhere in the chain
        // leaves AllParticipants null and skips the second pass.
        AllParticipants = ParticipantsCall?.Response?.LessonObjects?.FirstOrDefault()?.Participants;

        if (AllParticipants != null && AllParticipants.Length > 0)
		{
			foreach(var part in AllParticipants)
			{
				// The current user is the participant whose CustomerId equals the locally stored
				// THIRDPARTY_CLIENTID value.
				if(part.CustomerId == App.LocalData.GetInt(LocalData.THIRDPARTY_CLIENTID))
				{
					// Lower-casing lets "Booked" or "RESERVED" match; any other status leaves the
					// model unchanged.
					switch (part.BookingStatus.ToLower())
					{
						case ("waiting list"):
							IsReserved = true;
							Model.ReservationButton = Model.Translation["gym_waitlist_cancel"];
							Model.ReservationString = Model.Translation["gym_waitlist_on"];
							break;
						case ("booked"):
						case ("reserved"):
							Model.AlreadyBooked = true;
							Model.ReservationButton = Model.Translation["gym_cancel_reservation"];
							Model.ReservationString = Model.Translation["gym_reserved"];
							break;
					}
				}
			}
		}
	}

	MobileCMSServiceReference.GetSportivityParticipantsResult _participantsCall;
	public MobileCMSServiceReference.GetSportivityParticipantsResult ParticipantsCall
	{
		get => _participantsCall;
		set
		{
			_participantsCall = value;
			OnPropertyChanged(nameof(ParticipantsCall));
		}
	}

	MobileCMSServiceReference.Participant[] _allParticipants;
	public MobileCMSServiceReference.Participant[] AllParticipants
	{
		get => _allParticipants;
		set
		{
			_allParticipants = value;
			OnPropertyChanged(nameof(AllParticipants));
		}
	}

	/// <summary>
	/// True when the user is on the waiting list; TryMakingReservation treats this like a booking
	/// and offers cancellation.
	/// </summary>
	bool _isReserved;
	public bool IsReserved
	{
		get => _isReserved;
		set
		{
			_isReserved = value;
			OnPropertyChanged(nameof(IsReserved));
		}
	}

	private void ExButton_Clicked(object sender, EventArgs e)
	{
		TryMakingReservation();
	}

    /// <summary>
    /// Shows a failure alert, sets the status text to the failure message, then leaves the page.
    /// </summary>
    private async void ReservationFailedAsync()
    {
		await DisplayAlert(Model.Translation["generic_failed"], Model.Translation["gym_reservation_failed"], Model.Translation["generic_ok"]);
		Model.ReservationString = Model.Translation["gym_reservation_failed"];
		await Navigation.PopAsync();
    }

    /// <summary>
    /// The prompts run in main-thread callbacks, so FetchBookedLessonsAsync at the end starts at
    /// once, before the user answers the confirmation.
    /// </summary>
    private void TryMakingReservation()
	{
		var lesson = isBooked;
        if ((lesson != null && lesson.LessonObjects != null && lesson.LessonObjects.Any(x => x.LessonId == _model.Lesson.LessonId)) || IsReserved) // cancel reservation / waitlist
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                if (await DisplayAlert(Model.Translation["qrcode_question_title"], Model.Translation["qrcode_question_lesson_cancel"], Model.Translation["generic_yes"], Model.Translation["generic_no"]))
                {
                    // Cancel passes the flags (true, false, false) and booking passes (false,
                    // false, true); what each flag means is decided by BookLessonPresence.
                    var resp = (await GymSportivityMasterClass.BookLessonPresence(_model.Lesson.LessonId, true, false, false)).Response;
                    if (resp != null && resp.Error != null)
                    {
                        // The status code is compared as text. 200 and 201 count as a cancellation
                        // and close the page; any other code shows the failure text and keeps the
                        // page open.
                        switch (resp.Error.HttpStatusCode.ToString())
                        {
                            case "200":
                                ReturnOK("gym_cancel_reservation", "gym_reservation_succes", "", "sportivity_cancel_success", "generic_ok", "");
                                await Navigation.PopAsync();
                                break;
                            case "201":
                                ReturnOK("gym_cancel_reservation", "gym_reservation_succes", "", "sportivity_cancel_waitlist_success", "generic_ok", "");
                                await Navigation.PopAsync();
                                break;
                            default:
                                ReturnOK("gym_cancel_reservation", "sportivity_cancel_failed", "", "sportivity_cancel_failed", "generic_ok", "");
                                break;
                        }
                    }
                    else
                    {
                        // A response without an Error object is treated as a successful
                        // cancellation.
                        ReturnOK("gym_cancel_reservation", "gym_reservation_succes", "", "sportivity_cancel_success", "generic_ok", "");
                        await Navigation.PopAsync();
                    }
                }
            });
        }
        else //create reservation
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                if (await DisplayAlert(Model.Translation["qrcode_question_title"], Model.Translation["qrcode_question_lesson_book"], Model.Translation["generic_yes"], Model.Translation["generic_no"]))
                {
                    var resp = (await GymSportivityMasterClass.BookLessonPresence(_model.Lesson.LessonId, false, false, true)).Response;
                    if (resp != null && resp.Error != null)
                    {
                        switch (resp.Error.HttpStatusCode.ToString())
                        {
                            // The alert's yes button calls AddToAgenda, which also pops the page;
                            // no pops directly.
                            case "200":
                                if (await SetReservationResponse("gym_cancel_reservation", "gym_reservation_succes", "gym_reservation_succes", "sportivity_add_to_calendar", "generic_yes", "generic_no"))
                                    AddToAgenda();
                                else
                                    await Navigation.PopAsync();

                                break;
                            case "201":
                                // A 201 with exactly this message means the user was put on the
                                // waiting list; any other 201 is handled like 200.
                                if (resp.Error.Message == "Customer added to waitlist")
                                {
                                    ReturnOK("gym_cancel_reservation", "gym_reservation_succes", "", "sportivity_waitlist_success", "generic_ok", "");
                                    await Navigation.PopAsync();
                                    break;
                                }
                                
                                if (await SetReservationResponse("gym_cancel_reservation", "gym_reservation_succes", "gym_reservation_succes", "sportivity_add_to_calendar", "generic_yes", "generic_no"))
                                    AddToAgenda();
                                else
                                    await Navigation.PopAsync(); 
                                break;

                            default:
                                // On failure the button returns to the booking text and the page
                                // stays open.
                                ReturnOK("gym_book_lesson", "gym_reservation_failed", "", "gym_reservation_failed", "generic_ok", "");
                                break;
                        }
                    }
                    else //wrong response
                    {
                        // A null response, or one without Error, is handled as a successful
                        // booking.
                        if (await SetReservationResponse("gym_cancel_reservation", "gym_reservation_succes", "gym_reservation_succes", "sportivity_add_to_calendar", "generic_yes", "generic_no"))
                            AddToAgenda();
                        else
                            await Navigation.PopAsync();
                    }
                }
            });
        }

        FetchBookedLessonsAsync();
    }

    /// <summary>
    /// Sets the button and status texts from translation keys, then shows a single-button alert
    /// with an empty title when no title key is given. Callers do not await it, so their following
    /// PopAsync can run while the alert is still open.
    /// </summary>
    private async void ReturnOK(string button, string text, string title, string body, string accept, string cancel)
	{
		Model.ReservationButton = Model.Translation[button];
        Model.ReservationString = Model.Translation[text];
		if (String.IsNullOrEmpty(cancel))
			await DisplayAlert(String.IsNullOrEmpty(title) ? "" : Model.Translation[title], Model.Translation[body], Model.Translation[accept]);
		else
            await DisplayAlert(String.IsNullOrEmpty(title) ? "" : Model.Translation[title], Model.Translation[body], Model.Translation[accept]);
    }

    /// <summary>
    /// Converts the lesson's start and end texts and passes them, with activity and description, to
    /// the platform calendar interface, then leaves the page.
    /// </summary>
    private async void AddToAgenda()
	{
        DateTime startTime = ParseTime(Model.Lesson.StartTime);
        DateTime endTime = ParseTime(Model.Lesson.EndTime);
        Interface.OpenAnotherApp.AddToAgenda(Model.Lesson.Activity, Model.Lesson.Description, startTime, endTime);
		await Navigation.PopAsync();
	}

    /// <summary>
    /// Expects "day/month/year hour:minute"; for example, a time part of "18:30" gives hour 18,
    /// minute 30 and second 0. A missing space or part throws IndexOutOfRangeException, non-digits
    /// throw FormatException, and an impossible day or month throws from the DateTime constructor.
    /// </summary>
    private DateTime ParseTime(string timeInput)
    {
        string[] dateComponents = timeInput.Split(' ')[0].Split('/');
        string[] timeComponents = timeInput.Split(' ')[1].Split(':');

        int day = int.Parse(dateComponents[0]);
        int month = int.Parse(dateComponents[1]);
        int year = int.Parse(dateComponents[2]);
        int hour = int.Parse(timeComponents[0]);
        int minute = int.Parse(timeComponents[1]);

        DateTime result = new(year, month, day, hour, minute, 0);
        return result;
    }


    /// <summary>
    /// Sets the texts like ReturnOK but awaits the alert and returns true when the accept button is
    /// chosen; without a cancel key the second button text is empty.
    /// </summary>
    private async Task<bool> SetReservationResponse(string button, string text, string title, string body, string accept, string cancel = "")
    {
        Model.ReservationButton = Model.Translation[button];
        Model.ReservationString = Model.Translation[text];

        if (String.IsNullOrEmpty(cancel))
            return await DisplayAlert(Model.Translation[title], Model.Translation[body], Model.Translation[accept], "");
        else
            return await DisplayAlert(Model.Translation[title], Model.Translation[body], Model.Translation[accept], Model.Translation[cancel]);
    }

    /// <summary>
    /// The fetch is queued on the main thread and not awaited, so the date and bookable flag below
    /// are set first.
    /// </summary>
    protected override void OnAppearing()
	{
		Device.BeginInvokeOnMainThread(() =>
		{
			FetchBookedLessonsAsync();
		});

        try
        {
            // ParseTime is tried first; if it throws, only the date part is parsed with the nl-NL
            // culture. Either way the result is formatted as "dd MMMM yyyy" in the current
            // culture.
            Model.Date = ParseTime(Model.Lesson.StartTime).ToString("dd MMMM yyyy");
        }
        catch (Exception)
        {
            Model.Date = DateTime.Parse(Model.Lesson.StartTime.Split(' ')[0], System.Globalization.CultureInfo.GetCultureInfo("nl-NL")).ToString("dd MMMM yyyy");
        }

    	// This local variable holds the user's participant entry and hides the IsReserved property
    	// within this method.
    	var IsReserved = Model.Lesson.Participants?.Where(x => x.CustomerId == App.LocalData.GetInt(LocalData.THIRDPARTY_CLIENTID)).FirstOrDefault();
		
		// The status is compared case-sensitively here, unlike in FetchBookedLessonsAsync;
		// Bookable is only ever set to true, never cleared.
		if((IsReserved != null && IsReserved.BookingStatus == "Reserved") || Model.Lesson.IsBookable)
		{
			Model.Bookable = true;
		}

        base.OnAppearing();
	}
}
