/*
 * Wraps event-based service calls for booking lookups and for adding products to a booking as
 * awaitable tasks. Each method gets a client from WcfClient.Get, subscribes a completion handler
 * that settles a TaskCompletionSource, and then starts the call inside Task.Run, so the caller
 * gets the pending task back at once. Service errors never surface as exceptions: the lookups
 * resolve to null and the add resolves to false.
 */
using System.Threading.Tasks;
using Velrivel.AppLogic;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using Velrivel.Views.Models.ValdeZo.BookingExpert;
using MobileCMSServiceReference;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Velrivel.Views.Data.Loader
{
    public static class BookingLoader
    {
        /// <summary>
        /// Resolves to the service result, or to null when WcfClient.HasError reports a failure. A
        /// null result from the service is passed through unchanged, so callers must check for null
        /// either way.
        /// </summary>
        public static Task<GetAvailableBookingProductsResult> GetAvailableBookingProductsAsync(string bookingId, string mailAddress)
        {
            var client = WcfClient.Get();
            var tcs = new TaskCompletionSource<GetAvailableBookingProductsResult>();

            Task.Run(() =>
            {
                // The handler is attached before the request is sent, so a completion that arrives
                // quickly cannot be missed.
                client.GetAvailableBookingProductsCompleted += (s, e) =>
                {
                    if (WcfClient.HasError(e.Error, handleResult: false))
                    {
                        tcs.SetResult(null);
                        return;
                    }

                    tcs.SetResult(e.Result);
                };

                // The selected branch id is sent without a fallback, whereas the approval lookup
                // substitutes 0.
                var req = new GetAvailableBookingProductsRequest
                {
                    BookingNumber = bookingId,
                    CustomerEmail = mailAddress,
                    AppId = App.I.Config.AppId,
                    ThirdPartyType = GetInterfaceType(),
                    BranchId = App.BranchData.GetSelectedBranchIdInt()
                };

                client.GetAvailableBookingProductsAsync(req);
            });

            return tcs.Task;
        }


        /// <summary>
        /// Resolves to true only when the call reports no error and a non-null result; the result's
        /// contents are not inspected. The booking number and email come from local storage rather
        /// than from parameters, so they must have been stored there first.
        /// </summary>
        public static Task<bool> AddProductsToBookingAsync(IList<BookingExpertProduct> cart)
        {
            var client = WcfClient.Get();
            var tcs = new TaskCompletionSource<bool>();

            var req = new AddProductsToBookingRequest();
            var bookingId = App.LocalData.GetString("GREATBOOKING_BOOKING", string.Empty);
            var mailAddress = App.LocalData.GetString("GREATBOOKING_EMAIL", string.Empty);

            // Missing booking data short-circuits to false without contacting the service.
            if (string.IsNullOrEmpty(bookingId) || string.IsNullOrEmpty(mailAddress))
            {
                tcs.SetResult(false);
                return tcs.Task;
            }

            req.AppId = App.I.Config.AppId;
            req.Hash = DataHelper.PasswordHash(req.AppId.ToString());
            // Branch id is fixed at 0 here, while the lookups send the selected branch.
            req.BranchId = 0;
            req.BookingNumber = bookingId;
            req.CustomerEmail = mailAddress;
            req.ThirdPartyType = GetInterfaceType();

            var orderLines = new ObservableCollection<BookingOrderLine>();
            // Builds one order line per cart entry, in cart order. Entries for the same product
            // are not merged, so a cart holding product A twice with amounts 1 and 2 sends two
            // lines for A.
            foreach (var item in cart)
            {
                orderLines.Add(new BookingOrderLine
                {
                    ProductIdentifier = item.Product.Identifier,
                    Quantity = item.Amount
                });
            }

            req.Order = orderLines.ToArray();

            Task.Run(() =>
            {
                client.AddProductsToBookingCompleted += (s, e) =>
                {
                    if (WcfClient.HasError(e.Error, handleResult: false) || WcfClient.HasNullResult(e.Result))
                    {
                        tcs.SetResult(false);
                        return;
                    }

                    tcs.SetResult(true);
                };

                client.AddProductsToBookingAsync(req);
            });

            return tcs.Task;
        }

        /// <summary>
        /// Follows the same pattern as GetAvailableBookingProductsAsync: null on a reported error,
        /// otherwise the raw result, which may itself be null.
        /// </summary>
        public static Task<GetBookingResult> GetBookingAsync(string bookingId, string mailAddress)
        {
            var client = WcfClient.Get();
            var tcs = new TaskCompletionSource<GetBookingResult>();

            Task.Run(() =>
            {
                client.GetBookingCompleted += (s, e) =>
                {
                    if (WcfClient.HasError(e.Error, handleResult: false))
                    {
                        tcs.SetResult(null);
                        return;
                    }

                    tcs.SetResult(e.Result);
                };

                var req = new GetBookingRequest
                {
                    BookingNumber = bookingId,
                    CustomerEmail = mailAddress,
                    AppId = App.I.Config.AppId,
                    ThirdPartyType = GetInterfaceType(),
                    BranchId = App.BranchData.GetSelectedBranchIdInt()
                };

                client.GetBookingAsync(req);


            });

            return tcs.Task;
        }

        /// <summary>
        /// The "Evdaren" flag wins when both flags are set; with neither set the request carries
        /// InterfaceType.None.
        /// </summary>
        public static InterfaceType GetInterfaceType()
        {
            if (App.Logic.GetBoolValue("Evdaren"))
            {
                return InterfaceType.Evdaren;
            }

            if (App.Logic.GetBoolValue("Bookzo"))
            {
                return InterfaceType.Bookzo;
            }

            return InterfaceType.None;
        }
    }
}
