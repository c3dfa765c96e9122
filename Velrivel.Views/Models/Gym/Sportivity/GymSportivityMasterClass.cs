/*
 * Turns the CMS service's event-based fitness calls into awaitable tasks. Each public method
 * returns its task at once and then, on the thread pool, builds a request, attaches a Completed
 * handler and starts the call. The request always carries the configured app id and the selected
 * branch, and several methods also send the customer id stored in local data. Those values are
 * read when the background task runs, not when the method is called. The handler turns a service
 * error into a faulted task, a cancellation into a canceled task and anything else into the
 * result.
 */
using Velrivel.AppLogic.Base;
using MobileCMSServiceReference;
using System;
using System.Globalization;
using System.Reflection.Emit;
using Velrivel;
using System.Threading.Tasks;

namespace Velrivel.Views.Models.Gym.Sportivity
{
    /// <summary>
    /// Wraps the fitness system calls of the CMS service as awaitable tasks, always for the
    /// selected branch and configured app.
    /// </summary>
    public static class GymSportivityMasterClass
    {
        //Convert date format
        private static string FormatDate(DateTime date)
        {
            // Day first with slashes, for example 5 March 2024 becomes "05/03/2024".
            return date.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Lists participants for one lesson definition in the selected branch; unlike most methods
        /// here it sends no customer id.
        /// </summary>
        public static Task<GetSportivityParticipantsResult> GetParticipants(long lessonDefinition)
        {
            // The task of this source is what callers await; it stays pending until the Completed
            // handler below sets it, so it never completes if the event never fires.
            var tcs = new TaskCompletionSource<GetSportivityParticipantsResult>();

            // The service uses the event pattern, so each call gets a new client and a completion
            // handler that completes the task.
            Task.Run(() =>
            {
                var Client = AppLogic.WcfClient.Get();

                // App config and branch are read here on the background thread, so a branch
                // switched between the call and this point is the one sent.
                var request = new GetSportivityParticipantsRequest()
                {
                    AppId = App.I.Config.AppId,
                    BranchId = App.BranchData.GetSelectedBranchIdInt(),
                    LessonDefID = lessonDefinition
                };

                // TrySet is used so a late or repeated event cannot throw on an already completed
                // task.
                Client.GetSportivityParticipantsCompleted += (sender, e) =>
                {
                    // Error is checked first because the generated event args throw when Result is
                    // read after a failed call; Cancelled comes next, so Result is only read on
                    // success.
                    if (e.Error != null)
                        tcs.TrySetException(e.Error);
                    else if (e.Cancelled)
                        tcs.TrySetCanceled();
                    else
                        tcs.TrySetResult(e.Result);
                };

                // The handler must be attached before this call so a fast completion is not
                // missed.
                Client.GetSportivityParticipantsAsync(request);
            });

            // Returned before the background work has necessarily started, so the caller gets a
            // pending task straight away.
            return tcs.Task;
        }

        /// <summary>
        /// Sends the scanned QR text unchanged, together with the stored customer id, to check
        /// entry access.
        /// </summary>
        public static Task<GetSportivityAccessByQRResult> GetSportivityAccessByQR(string qrData)
        {
            var tcs = new TaskCompletionSource<GetSportivityAccessByQRResult>();

            Task.Run(() =>
            {
                var Client = AppLogic.WcfClient.Get();

                // CustomerId comes from local data as an int under the third-party client id key,
                // so it is whatever was stored there last.
                var request = new GetSportivityAccessByQRRequest()
                {
                    AppId = App.I.Config.AppId,
                    BranchId = App.BranchData.GetSelectedBranchIdInt(),
                    CustomerId = App.LocalData.GetInt(LocalData.THIRDPARTY_CLIENTID),
                    QRCode = qrData
                };

                Client.GetSportivityAccessByQRCompleted += (sender, e) =>
                {
                    if (e.Error != null)
                        tcs.TrySetException(e.Error);
                    else if (e.Cancelled)
                        tcs.TrySetCanceled();
                    else
                        tcs.TrySetResult(e.Result);
                };

                Client.GetSportivityAccessByQRAsync(request);
            });

            return tcs.Task;
        }

        //Get lessons for specific date
        public static Task<GetSportivityLocationLessonsResult> GetLessons(DateTime date = new DateTime())
        {
            // The default parameter value is DateTime's default value and acts as a "no date"
            // marker, so GetLessons() and a call with DateTime.MinValue both ask for today's
            // lessons.
            var tcs = new TaskCompletionSource<GetSportivityLocationLessonsResult>();

            Task.Run(() =>
            {
                var Client = AppLogic.WcfClient.Get();

                // The date is formatted day first, so a call without arguments sends today's date
                // as "dd/MM/yyyy".
                var request = new GetSportivityLocationLessonsRequest()
                {
                    AppId = App.I.Config.AppId,
                    BranchId = App.BranchData.GetSelectedBranchIdInt(),
                    LessonDate = date != new DateTime() ? FormatDate(date) : FormatDate(DateTime.Today)
                };

                Client.GetSportivityLocationLessonsCompleted += (sender, e) =>
                {
                    if (e.Error != null)
                        tcs.TrySetException(e.Error);
                    else if (e.Cancelled)
                        tcs.TrySetCanceled();
                    else
                        tcs.TrySetResult(e.Result);
                };


                // Some cultures use another date separator in ToString with "/", for example
                // "05-03-2024"; this turns it back into "05/03/2024".
                if (request.LessonDate.Contains("-"))
                {
                    request.LessonDate = request.LessonDate.Replace('-', '/');
                }
                // The request is final only at this point; any further change to LessonDate has to
                // come before this call.
                Client.GetSportivityLocationLessonsAsync(request);
            });

            return tcs.Task;
        }

        //Get users booked lessons
        public static Task<GetSportivityBookedLessonsResult> GetBookedLesson()
        {
            // Fetches the lessons booked by the stored customer, sent as CID.
            var tcs = new TaskCompletionSource<GetSportivityBookedLessonsResult>();

            Task.Run(() =>
            {
                var Client = AppLogic.WcfClient.Get();

                var request = new GetSportivityBookedLessonsRequest()
                {
                    AppId = App.I.Config.AppId,
                    BranchId = App.BranchData.GetSelectedBranchIdInt(),
                    CID = App.LocalData.GetInt(LocalData.THIRDPARTY_CLIENTID)
                };

                Client.GetSportivityBookedLessonsCompleted += (sender, e) =>
                {
                    if (e.Error != null)
                        tcs.TrySetException(e.Error);
                    else if (e.Cancelled)
                        tcs.TrySetCanceled();
                    else
                        tcs.TrySetResult(e.Result);
                };

                Client.GetSportivityBookedLessonsAsync(request);
            });

            return tcs.Task;
        }

        /// <summary>
        /// Looks up the current stored customer, with Mem sent as "T".
        /// </summary>
        public static Task<GetSportivityCustomersByTypeResult> GetCustomer()
        {
            var tcs = new TaskCompletionSource<GetSportivityCustomersByTypeResult>();

            Task.Run(() =>
            {
                var Client = AppLogic.WcfClient.Get();

                // Differs from the overload below: CID is taken from local data and Mem is sent as
                // "T", where the overload sends "true"; both strings are passed as they are.
                var request = new GetSportivityCustomersByTypeRequest()
                {
                    AppId = App.I.Config.AppId,
                    BranchId = App.BranchData.GetSelectedBranchIdInt(),
                    CID = App.LocalData.GetInt(LocalData.THIRDPARTY_CLIENTID),
                    Mem = "T"

                };

                Client.GetSportivityCustomersByTypeCompleted += (sender, e) =>
                {
                    if (e.Error != null)
                        tcs.TrySetException(e.Error);
                    else if (e.Cancelled)
                        tcs.TrySetCanceled();
                    else
                        tcs.TrySetResult(e.Result);
                };

                Client.GetSportivityCustomersByTypeAsync(request);
            });

            return tcs.Task;
        }

        /// <summary>
        /// Looks up a customer by any mix of email, pass number and id; null or empty values are
        /// left out of the request.
        /// </summary>
        public static Task<GetSportivityCustomersByTypeResult> GetCustomer(string email = null, string passnumber = null, string Cid = null)
        {
            // A call with no arguments binds to the parameterless overload, because C# prefers the
            // candidate that needs no omitted optional parameters; this overload only runs when at
            // least one argument is given.
            var tcs = new TaskCompletionSource<GetSportivityCustomersByTypeResult>();

            Task.Run(() =>
            {
                var Client = AppLogic.WcfClient.Get();

                // Only app, branch and Mem are set here, so if every argument is null or empty the
                // request carries no customer fields at all.
                var request = new GetSportivityCustomersByTypeRequest()
                {
                    AppId = App.I.Config.AppId,
                    BranchId = App.BranchData.GetSelectedBranchIdInt(),
                    Mem = "true"
                };

                // An id that does not parse as a long is silently skipped, so the lookup goes
                // ahead on the remaining fields.
                if(!Empty(Cid))
                {
                    try
                    {
                        // For example "42" gives 42, while "12a" throws a format error and a
                        // 20-digit number throws an overflow error; both are caught, and CID keeps
                        // its default.
                        request.CID = long.Parse(Cid);
                    }
                    catch { }
                }
                // Each optional field is set only when given, so an omitted one keeps the request
                // type's default.
                if (!Empty(email))
                {
                    request.Email = email;
                }

                if (!Empty(passnumber))
                {
                    request.PassNumber = passnumber;
                }


                Client.GetSportivityCustomersByTypeCompleted += (sender, e) =>
                {
                    if (e.Error != null)
                        tcs.TrySetException(e.Error);
                    else if (e.Cancelled)
                        tcs.TrySetCanceled();
                    else
                        tcs.TrySetResult(e.Result);
                };

                Client.GetSportivityCustomersByTypeAsync(request);
            });

            return tcs.Task;
        }

        /// <summary>
        /// Null and "" both count as empty, but a whitespace string such as " " does not and is
        /// sent as given.
        /// </summary>
        private static bool Empty(string inp)
        {
            return String.IsNullOrEmpty(inp);
        }

        //Sent request of lessonstatus update to backend
        public static Task<BookSportivityLessonAndPresenceResult> BookLessonPresence(long lessonId, bool cancelled = false, bool noshow = false, bool useWaiting = false)
        {
            // A single request carries the booking, cancellation, no-show and waitlist flags. All
            // flags default to false, so BookLessonPresence(id) sends only the lesson and customer
            // with every flag false.
            var tcs = new TaskCompletionSource<BookSportivityLessonAndPresenceResult>();

            Task.Run(() =>
            {
                var Client = AppLogic.WcfClient.Get();

                // The customer comes from local data, so this acts for the stored client id and
                // not for one passed in.
                var request = new BookSportivityLessonAndPresenceRequest()
                {
                    AppId = App.I.Config.AppId,
                    BranchId = App.BranchData.GetSelectedBranchIdInt(),
                    LessonId = lessonId,
                    LessonCancelled = cancelled,
                    NoShow = noshow,
                    CustomerId = App.LocalData.GetInt(LocalData.THIRDPARTY_CLIENTID),
                    UseWaitlist = useWaiting
                };

                Client.BookSportivityLessonAndPresenceCompleted += (sender, e) =>
                {
                    if (e.Error != null)
                        tcs.TrySetException(e.Error);
                    else if (e.Cancelled)
                        tcs.TrySetCanceled();
                    else
                        tcs.TrySetResult(e.Result);
                };

                Client.BookSportivityLessonAndPresenceAsync(request);
            });

            return tcs.Task;
        }

        /// <summary>
        /// Needs no customer data; only app and branch identify which locations are returned.
        /// </summary>
        public static Task<GetSportivityLocationsResult> GetLocations()
        {
            var tcs = new TaskCompletionSource<GetSportivityLocationsResult>();

            Task.Run(() =>
            {
                var Client = AppLogic.WcfClient.Get();

                var request = new GetSportivityLocationsRequest()
                {
                    AppId = App.I.Config.AppId,
                    BranchId = App.BranchData.GetSelectedBranchIdInt()
                };

                Client.GetSportivityLocationsCompleted += (sender, e) =>
                {
                    if (e.Error != null)
                        tcs.TrySetException(e.Error);
                    else if (e.Cancelled)
                        tcs.TrySetCanceled();
                    else
                        tcs.TrySetResult(e.Result);
                };

                Client.GetSportivityLocationsAsync(request);
            });

            return tcs.Task;
        }


        /// <summary>
        /// The date string is passed through unchanged, so callers must give it in the form the
        /// service expects.
        /// </summary>
        public static Task<GetSportivityBookableLessonsForCustomerResult> GetBookableLesson(string sdfd = null, string caption = null)
        {
            // With no arguments Date is sent as null and no caption is set.
            var tcs = new TaskCompletionSource<GetSportivityBookableLessonsForCustomerResult>();

            Task.Run(() =>
            {
                var Client = AppLogic.WcfClient.Get();

                // FullLesson is always true here, and the customer is the stored client id.
                var request = new GetSportivityBookableLessonsForCustomerRequest()
                {
                    AppId = App.I.Config.AppId,
                    BranchId = App.BranchData.GetSelectedBranchIdInt(),
                    CID = App.LocalData.GetInt(LocalData.THIRDPARTY_CLIENTID),
                    Date = sdfd,
                    FullLesson = true,
                };

                // Same rule as Empty: null or "" leaves Caption unset, but whitespace is sent.
                if(!string.IsNullOrEmpty(caption))
                {
                    request.Caption = caption;
                }

                Client.GetSportivityBookableLessonsForCustomerCompleted += (sender, e) =>
                {
                    if (e.Error != null)
                        tcs.TrySetException(e.Error);
                    else if (e.Cancelled)
                        tcs.TrySetCanceled();
                    else
                        tcs.TrySetResult(e.Result);
                };

                // The Completed handler is attached above, before this call starts the request.
                Client.GetSportivityBookableLessonsForCustomerAsync(request);
            });

            return tcs.Task;
        }
    }
}
